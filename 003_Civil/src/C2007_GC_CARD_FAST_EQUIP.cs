/*
 * Carries status and cardModelId behind header 2007/6060, followed by two short-prefixed arrays,
 * listEquip then listAttr. Write sends a count and then each element for each array. Read reads
 * each count, allocates a fresh array and lets every new element read its own fields, so after
 * Read neither list is null.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[global::System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2007_GC_CARD_FAST_EQUIP : ProtocolBase
{
    /// <summary>
    /// Equals 2007 * 10000 + 6060, the header Write emits.
    /// </summary>
    public const int CmdKey = 20076060;
    
    public short status { get; set; }
    
    public int cardModelId { get; set; }
    
    public listEquip[] equipList { get; set; }
    
    public listAttr[] attrList { get; set; }
    
    public C2007_GC_CARD_FAST_EQUIP()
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
        int equipCount = rnp.ReadShort();
        this.equipList = new listEquip[equipCount];
        for (int i = 0; i < equipCount; i = i + 1)
        {
            this.equipList[i] = new listEquip();
            this.equipList[i].Read(rnp);
        }
        // The attr count sits right after the last equip entry, so it lines up only if
        // listEquip.Read consumes exactly what listEquip.Write produced.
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
        wnp.Write((short)6060);
        wnp.Write(this.status);
        wnp.Write(this.cardModelId);
        // Null arrays go out as count 0, and Read then returns them as empty arrays.
        int equipCount = (this.equipList == null) ? 0 : this.equipList.Length;
        wnp.Write((short)equipCount);
        for (int i = 0; i < equipCount; i = i + 1)
        {
            this.equipList[i].Write(wnp);
        }
        int attrCount = (this.attrList == null) ? 0 : this.attrList.Length;
        wnp.Write((short)attrCount);
        for (int j = 0; j < attrCount; j = j + 1)
        {
            this.attrList[j].Write(wnp);
        }
        return ;
    }
}
