/*
 * Carries status, cardModelId, cardStar, cardMark, cardItemNum and risingStarNum behind header
 * 2007/6038, then a short-prefixed listAttr array. Read mirrors Write field by field. The widths
 * alternate between int, short and byte, so both sides must agree on each field's type as well as
 * its position.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[global::System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2007_GC_CARD_STAR_LEVEL : ProtocolBase
{
    /// <summary>
    /// Equals 2007 * 10000 + 6038, the header Write emits.
    /// </summary>
    public const int CmdKey = 20076038;
    
    public short status { get; set; }
    
    public int cardModelId { get; set; }
    
    public short cardStar { get; set; }
    
    public byte cardMark { get; set; }
    
    public short cardItemNum { get; set; }
    
    public short risingStarNum { get; set; }
    
    public listAttr[] attrList { get; set; }
    
    public C2007_GC_CARD_STAR_LEVEL()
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
        this.cardStar = rnp.ReadShort();
        this.cardMark = rnp.ReadByte();
        this.cardItemNum = rnp.ReadShort();
        this.risingStarNum = rnp.ReadShort();
        // Read always allocates a new array from this count, so attrList is never null afterwards.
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
        wnp.Write((short)6038);
        wnp.Write(this.status);
        wnp.Write(this.cardModelId);
        wnp.Write(this.cardStar);
        wnp.Write(this.cardMark);
        wnp.Write(this.cardItemNum);
        wnp.Write(this.risingStarNum);
        // A null attrList goes out as count 0. The short cast limits a matching prefix to 32767
        // entries.
        int count = (this.attrList == null) ? 0 : this.attrList.Length;
        wnp.Write((short)count);
        for (int i = 0; i < count; i = i + 1)
        {
            this.attrList[i].Write(wnp);
        }
        return ;
    }
}
