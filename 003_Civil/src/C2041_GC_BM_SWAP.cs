/*
 * Serializes a status short and then an int id behind header 2041/1004. Read skips both header
 * shorts and reads the two fields in Write's order.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[global::System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2041_GC_BM_SWAP : ProtocolBase
{
    /// <summary>
    /// Equals 2041 * 10000 + 1004, the two header shorts Write emits.
    /// </summary>
    public const int CmdKey = 20411004;
    
    public short status { get; set; }
    
    public int id { get; set; }
    
    public C2041_GC_BM_SWAP()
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
        this.id = rnp.ReadInt();
        return ;
    }
    
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2041);
        wnp.Write((short)1004);
        wnp.Write(this.status);
        wnp.Write(this.id);
        return ;
    }
}
