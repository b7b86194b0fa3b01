/*
 * Serializes a single int, id, behind the header shorts 2041 and 1003. Read discards the two
 * header shorts without checking them and reads id in the same order Write wrote it.
 */
using System.Reflection;
using Net.Package;

[global::System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2041_CG_BM_SWAP_1003 : ProtocolBase
{
    public C2041_CG_BM_SWAP_1003()
    {
        return ;
    }
    
    public int id { get; set; }
    
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        short _;
        _ = rnp.ReadShort();
        _ = rnp.ReadShort();
        this.id = rnp.ReadInt();
        return ;
    }
    
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2041);
        wnp.Write((short)1003);
        wnp.Write(this.id);
        return ;
    }
}
