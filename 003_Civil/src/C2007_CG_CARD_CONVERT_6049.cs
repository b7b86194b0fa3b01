/*
 * Round-trips cardModelId behind the header pair 2007/6049. Read must be handed a packet
 * positioned at that header, because it skips two shorts without checking them and then takes the
 * int in the order Write emitted it.
 */
using System.Reflection;
using Net.Package;

[global::System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2007_CG_CARD_CONVERT_6049 : ProtocolBase
{
    public C2007_CG_CARD_CONVERT_6049()
    {
        return ;
    }
    
    public int cardModelId { get; set; }
    
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        short _;
        _ = rnp.ReadShort();
        _ = rnp.ReadShort();
        this.cardModelId = rnp.ReadInt();
        return ;
    }
    
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2007);
        wnp.Write((short)6049);
        wnp.Write(this.cardModelId);
        return ;
    }
}
