/*
 * Carries a card snapshot behind header 2007/6050. It holds status, id, star, quality, grade and
 * sword, the acquire, mark and redHot bytes, three short counters, and then two short-prefixed
 * arrays, listEquip followed by listAttr. Read consumes the fields in exactly the order Write
 * emits them, and each array element reads or writes its own nested fields.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[global::System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2007_GC_CARD_CONVERT : ProtocolBase
{
    /// <summary>
    /// Equals 2007 * 10000 + 6050, the header Write emits.
    /// </summary>
    public const int CmdKey = 20076050;
    
    public short status { get; set; }
    
    public int cardModelId { get; set; }
    
    public short cardStar { get; set; }
    
    public byte cardQuality { get; set; }
    
    public int grade { get; set; }
    
    public int cardSword { get; set; }
    
    public byte cardAcquire { get; set; }
    
    public byte cardMark { get; set; }
    
    public byte cardRedHot { get; set; }
    
    public short convertNum { get; set; }
    
    public short cardItemNum { get; set; }
    
    public short risingStarNum { get; set; }
    
    public listEquip[] equipList { get; set; }
    
    public listAttr[] attrList { get; set; }
    
    public C2007_GC_CARD_CONVERT()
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
        this.cardQuality = rnp.ReadByte();
        this.grade = rnp.ReadInt();
        this.cardSword = rnp.ReadInt();
        this.cardAcquire = rnp.ReadByte();
        this.cardMark = rnp.ReadByte();
        this.cardRedHot = rnp.ReadByte();
        this.convertNum = rnp.ReadShort();
        this.cardItemNum = rnp.ReadShort();
        // Three short counters come next. These reads must stay shorts to match Write's short
        // writes, or the following counts would be read from the wrong position.
        this.risingStarNum = rnp.ReadShort();
        // The equip count and array come before the attr block. The second count can only be read
        // once every listEquip has consumed its own bytes.
        int equipCount = rnp.ReadShort();
        this.equipList = new listEquip[equipCount];
        for (int i = 0; i < equipCount; i = i + 1)
        {
            this.equipList[i] = new listEquip();
            this.equipList[i].Read(rnp);
        }
        int attrCount = rnp.ReadShort();
        this.attrList = new listAttr[attrCount];
        for (int j = 0; j < attrCount; j = j + 1)
        {
            this.attrList[j] = new listAttr();
            this.attrList[j].Read(rnp);
        }
        return ;
    }
    
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2007);
        wnp.Write((short)6050);
        wnp.Write(this.status);
        wnp.Write(this.cardModelId);
        wnp.Write(this.cardStar);
        wnp.Write(this.cardQuality);
        wnp.Write(this.grade);
        wnp.Write(this.cardSword);
        wnp.Write(this.cardAcquire);
        wnp.Write(this.cardMark);
        wnp.Write(this.cardRedHot);
        wnp.Write(this.convertNum);
        wnp.Write(this.cardItemNum);
        wnp.Write(this.risingStarNum);
        // A null array is written as count 0. Write casts each count to short, so the prefix only
        // matches the loop when the array holds at most 32767 entries.
        int equipCount = (this.equipList == null) ? 0 : this.equipList.Length;
        wnp.Write((short)equipCount);
        for (int i = 0; i < equipCount; i = i + 1)
        {
            this.equipList[i].Write(wnp);
        }
        // The same null-as-empty rule applies to attrList. Every element must be non-null, since
        // each element's Write is called directly.
        int attrCount = (this.attrList == null) ? 0 : this.attrList.Length;
        wnp.Write((short)attrCount);
        for (int j = 0; j < attrCount; j = j + 1)
        {
            this.attrList[j].Write(wnp);
        }
        return ;
    }
}
