/*
 * Serializes a message holding one int, cardModelId. Write emits the header shorts 2007 and 6041
 * and then the id. Read consumes that same layout and discards both header shorts without
 * comparing them to those values.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[global::System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2007_CG_CARD_BEGINNER_6041 : ProtocolBase
{
    public C2007_CG_CARD_BEGINNER_6041()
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
        wnp.Write((short)6041);
        wnp.Write(this.cardModelId);
        return ;
    }
}
