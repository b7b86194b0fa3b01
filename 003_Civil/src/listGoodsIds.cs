/*
 * Holds one int goodsId per entry; Read and Write move that value alone, with no count or other
 * field.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listGoodsIds : ProtocolBase
{
    public int goodsId { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        goodsId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(goodsId);
    }

}
