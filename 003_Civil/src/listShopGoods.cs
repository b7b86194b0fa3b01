using Net.Package;
/// <summary>
/// Layout: two ints, goods id then buy count.
/// </summary>
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listShopGoods : ProtocolBase
{
    public int goodsId { get; set; }	public int buyCount { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        // Read order must mirror Write.
        goodsId = rnp.ReadInt();        buyCount = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(goodsId);        wnp.Write(buyCount);
    }

}
