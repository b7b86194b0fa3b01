/*
 * Carries no fields: Write emits only the header shorts 2007 and 6030, and Read consumes and
 * discards two shorts. The header is the whole message, and the object is left unchanged.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[global::System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2007_CG_CARD_INFO_6030 : ProtocolBase
{
    public C2007_CG_CARD_INFO_6030()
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
        wnp.Write((short)6030);
        return ;
    }
}
