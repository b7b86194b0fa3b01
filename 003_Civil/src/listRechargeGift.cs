/*
 * Pairs an int giftId with a long endTime, written and read in that order; endTime keeps its full
 * long type on the wire.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listRechargeGift : ProtocolBase
{
    public int giftId { get; set; }	public long endTime { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        giftId = rnp.ReadInt();        endTime = rnp.ReadLong();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(giftId);        wnp.Write(endTime);
    }

}
