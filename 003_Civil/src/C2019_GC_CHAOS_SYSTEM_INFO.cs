/*
 * Carries a status and two short-prefixed arrays behind header 2019/1002: listChestSection entries
 * first, then listChaos entries. Write sends each count before its elements. Read reads each
 * count, builds a fresh array and lets every new element read its own fields, so both lists are
 * non-null after Read.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[global::System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2019_GC_CHAOS_SYSTEM_INFO : ProtocolBase
{
    /// <summary>
    /// Equals 2019 * 10000 + 1002, the header Write emits.
    /// </summary>
    public const int CmdKey = 20191002;
    
    public short status { get; set; }
    
    public listChestSection[] chestSectionList { get; set; }
    
    public listChaos[] chaosList { get; set; }
    
    public C2019_GC_CHAOS_SYSTEM_INFO()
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
        int chestSectionCount = rnp.ReadShort();
        this.chestSectionList = new listChestSection[chestSectionCount];
        for (int i = 0; i < chestSectionCount; i = i + 1)
        {
            this.chestSectionList[i] = new listChestSection();
            this.chestSectionList[i].Read(rnp);
        }
        // The chaos count is at the right position only if every listChestSection consumed exactly
        // the bytes its Write produced.
        int chaosCount = rnp.ReadShort();
        this.chaosList = new listChaos[chaosCount];
        for (int j = 0; j < chaosCount; j = j + 1)
        {
            this.chaosList[j] = new listChaos();
            this.chaosList[j].Read(rnp);
        }
        return ;
    }
    
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2019);
        wnp.Write((short)1002);
        wnp.Write(this.status);
        // Null arrays are written as count 0. Each non-null array must hold only non-null
        // elements.
        int chestSectionCount = (this.chestSectionList == null) ? 0 : this.chestSectionList.Length;
        wnp.Write((short)chestSectionCount);
        for (int i = 0; i < chestSectionCount; i = i + 1)
        {
            this.chestSectionList[i].Write(wnp);
        }
        int chaosCount = (this.chaosList == null) ? 0 : this.chaosList.Length;
        wnp.Write((short)chaosCount);
        for (int j = 0; j < chaosCount; j = j + 1)
        {
            this.chaosList[j].Write(wnp);
        }
        return ;
    }
}
