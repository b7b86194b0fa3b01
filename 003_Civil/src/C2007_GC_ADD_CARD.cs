/*
 * Carries a status short and an array of listCard entries behind the header 2007/6036. Write emits
 * status, then a short element count, then hands each entry to listCard.Write. Read mirrors this:
 * it sizes a fresh array from the count and lets each new listCard read itself from the same
 * packet.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[global::System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2007_GC_ADD_CARD : ProtocolBase
{
    /// <summary>
    /// Equals 2007 * 10000 + 6036, the two header shorts Write emits.
    /// </summary>
    public const int CmdKey = 20076036;
    
    public short status { get; set; }
    
    public listCard[] cardList { get; set; }
    
    public C2007_GC_ADD_CARD()
    {
        return ;
    }
    
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        short _;
        _ = rnp.ReadShort();
        _ = rnp.ReadShort();
        this.status = rnp.ReadShort();
        int count = rnp.ReadShort();
        this.cardList = new listCard[count];
        for (int i = 0; i < count; i = i + 1)
        {
            this.cardList[i] = new listCard();
            this.cardList[i].Read(rnp);
        }
        return ;
    }
    
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2007);
        wnp.Write((short)6036);
        wnp.Write(this.status);
        int count = (this.cardList == null) ? 0 : this.cardList.Length;
        wnp.Write((short)count);
        for (int i = 0; i < count; i = i + 1)
        {
            this.cardList[i].Write(wnp);
        }
        return ;
    }
}
