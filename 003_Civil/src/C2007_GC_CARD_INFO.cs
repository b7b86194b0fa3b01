/*
 * Holds a status and a listCard array behind header 2007/6031. Write sends status, a short count
 * and each card. Read rebuilds a new array of that length, so an empty list comes back as a
 * zero-length array.
 */
using System.Reflection;
using Net.Package;

[global::System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2007_GC_CARD_INFO : ProtocolBase
{
    /// <summary>
    /// Equals 2007 * 10000 + 6031, the header Write emits.
    /// </summary>
    public const int CmdKey = 20076031;
    
    public short status { get; set; }
    
    public listCard[] cardList { get; set; }
    
    public C2007_GC_CARD_INFO()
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
        wnp.Write((short)6031);
        wnp.Write(this.status);
        // A null cardList is treated as empty and written as count 0.
        int count = (this.cardList == null) ? 0 : this.cardList.Length;
        wnp.Write((short)count);
        for (int i = 0; i < count; i = i + 1)
        {
            this.cardList[i].Write(wnp);
        }
        return ;
    }
}
