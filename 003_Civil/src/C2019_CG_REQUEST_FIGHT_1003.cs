/*
 * Serializes one int, chaos_id, behind the header shorts 2019 and 1003. Read skips both header
 * shorts without checking them and then reads chaos_id in the order Write emitted it.
 */
using System.Reflection;
using Net.Package;

[global::System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2019_CG_REQUEST_FIGHT_1003 : ProtocolBase
{
    public C2019_CG_REQUEST_FIGHT_1003()
    {
        return ;
    }
    
    public int chaos_id { get; set; }
    
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        short _;
        _ = rnp.ReadShort();
        _ = rnp.ReadShort();
        this.chaos_id = rnp.ReadInt();
        return ;
    }
    
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2019);
        wnp.Write((short)1003);
        wnp.Write(this.chaos_id);
        return ;
    }
}
