/*
 * Serializes card state behind the header 2007/6042: status, cardModelId, cardQuality, grade,
 * lastQuality, lastGrade and cardMark, then a short-prefixed listAttr array. Read and Write walk
 * these in one fixed order with mixed widths of byte, int and short, so swapping two fields on one
 * side shifts every later field.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[global::System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2007_GC_CARD_BEGINNER : ProtocolBase
{
    /// <summary>
    /// Equals 2007 * 10000 + 6042, matching the header Write emits.
    /// </summary>
    public const int CmdKey = 20076042;
    
    public short status { get; set; }
    
    public int cardModelId { get; set; }
    
    public byte cardQuality { get; set; }
    
    public int grade { get; set; }
    
    public byte lastQuality { get; set; }
    
    public int lastGrade { get; set; }
    
    public byte cardMark { get; set; }
    
    public listAttr[] attrList { get; set; }
    
    public C2007_GC_CARD_BEGINNER()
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
        this.cardQuality = rnp.ReadByte();
        this.grade = rnp.ReadInt();
        this.lastQuality = rnp.ReadByte();
        this.lastGrade = rnp.ReadInt();
        this.cardMark = rnp.ReadByte();
        // The count is read as a short. Read always builds a new array, so an empty list comes
        // back as a zero-length array rather than null.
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
        wnp.Write((short)6042);
        wnp.Write(this.status);
        wnp.Write(this.cardModelId);
        wnp.Write(this.cardQuality);
        wnp.Write(this.grade);
        wnp.Write(this.lastQuality);
        wnp.Write(this.lastGrade);
        wnp.Write(this.cardMark);
        // A null attrList is sent as count 0, which Read turns into an empty array.
        int count = (this.attrList == null) ? 0 : this.attrList.Length;
        wnp.Write((short)count);
        for (int i = 0; i < count; i = i + 1)
        {
            this.attrList[i].Write(wnp);
        }
        return ;
    }
}
