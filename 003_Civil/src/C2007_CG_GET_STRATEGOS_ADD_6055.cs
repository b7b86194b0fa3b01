/*
 * Has no payload: Write emits just the header shorts 2007 and 6055, and Read skips two shorts, so
 * the message consists of its header alone.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[global::System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2007_CG_GET_STRATEGOS_ADD_6055 : ProtocolBase
{
    public C2007_CG_GET_STRATEGOS_ADD_6055()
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
        wnp.Write((short)2007);
        wnp.Write((short)6055);
        return ;
    }
}
