/*
 * Has no payload: Write emits only the header shorts 2019 and 1001, and Read consumes and discards
 * two shorts, so the object carries no state.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[global::System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2019_CG_CHAOS_SYSTEM_INFO_1001 : ProtocolBase
{
    public C2019_CG_CHAOS_SYSTEM_INFO_1001()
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
        wnp.Write((short)2019);
        wnp.Write((short)1001);
        return ;
    }
}
