/*
 * Has no fields: Write emits only the header shorts 2041 and 1001, and Read skips two shorts,
 * leaving the object as constructed.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[global::System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2041_CG_BM_INIT_1001 : ProtocolBase
{
    public C2041_CG_BM_INIT_1001()
    {
        return ;
    }
    
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        short _;
        _ = rnp.ReadShort();
        _ = rnp.ReadShort();
        return ;
    }
    
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2041);
        wnp.Write((short)1001);
        return ;
    }
}
