using Net.Package;
/// <summary>
/// Layout: int goods id followed by a byte isBuy.
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listStoreGoods : ProtocolBase
{
    public int goodsId { get; set; }	public byte isBuy { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        // Read order must mirror Write.
        goodsId = rnp.ReadInt();        isBuy = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(goodsId);        wnp.Write(isBuy);
    }

}
