/*
 * Carries a status and a listBlackmarket array behind header 2041/1002. Write sends status, a
 * short count and each entry's own serialization. Read reads the count, allocates a new array and
 * has each fresh listBlackmarket read itself, so an empty list returns as a zero-length array.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[global::System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2041_GC_BM_PUSH : ProtocolBase
{
    /// <summary>
    /// Equals 2041 * 10000 + 1002, the header Write emits.
    /// </summary>
    public const int CmdKey = 20411002;
    
    public short status { get; set; }
    
    public listBlackmarket[] blackmarketList { get; set; }
    
    public C2041_GC_BM_PUSH()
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
        this.blackmarketList = new listBlackmarket[count];
        for (int i = 0; i < count; i = i + 1)
        {
            this.blackmarketList[i] = new listBlackmarket();
            this.blackmarketList[i].Read(rnp);
        }
        return ;
    }
    
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2041);
        wnp.Write((short)1002);
        wnp.Write(this.status);
        // A null blackmarketList is written as count 0.
        int count = (this.blackmarketList == null) ? 0 : this.blackmarketList.Length;
        wnp.Write((short)count);
        for (int i = 0; i < count; i = i + 1)
        {
            this.blackmarketList[i].Write(wnp);
        }
        return ;
    }
}
