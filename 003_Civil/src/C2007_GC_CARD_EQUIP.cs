/*
 * Serializes status, cardModelId, itemId, pos and cardMark behind header 2007/6044, then a
 * short-prefixed listAttr array. Read discards the header, fills the fields in the order Write
 * produces them, and allocates the array from the count it reads.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[global::System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2007_GC_CARD_EQUIP : ProtocolBase
{
    /// <summary>
    /// Equals 2007 * 10000 + 6044, the two header shorts Write emits.
    /// </summary>
    public const int CmdKey = 20076044;
    
    public short status { get; set; }
    
    public int cardModelId { get; set; }
    
    public int itemId { get; set; }
    
    public byte pos { get; set; }
    
    public byte cardMark { get; set; }
    
    public listAttr[] attrList { get; set; }
    
    public C2007_GC_CARD_EQUIP()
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
        this.cardModelId = rnp.ReadInt();
        this.itemId = rnp.ReadInt();
        this.pos = rnp.ReadByte();
        this.cardMark = rnp.ReadByte();
        // A negative count from the stream would make the array allocation throw, so the writer
        // must never send one.
        int count = rnp.ReadShort();
        this.attrList = new listAttr[count];
        for (int i = 0; i < count; i = i + 1)
        {
            this.attrList[i] = new listAttr();
            this.attrList[i].Read(rnp);
        }
        return ;
    }
    
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2007);
        wnp.Write((short)6044);
        wnp.Write(this.status);
        wnp.Write(this.cardModelId);
        wnp.Write(this.itemId);
        wnp.Write(this.pos);
        wnp.Write(this.cardMark);
        // A null attrList is written as count 0.
        int count = (this.attrList == null) ? 0 : this.attrList.Length;
        wnp.Write((short)count);
        for (int i = 0; i < count; i = i + 1)
        {
            this.attrList[i].Write(wnp);
        }
        return ;
    }
}
