/*
 * Serializes one int, itemId, behind the header shorts 2007 and 6039. Read discards the two header
 * shorts without checking them and then reads itemId, matching Write's order exactly.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[global::System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2007_CG_CARD_ITEM_COMPOSE_6039 : ProtocolBase
{
    public C2007_CG_CARD_ITEM_COMPOSE_6039()
    {
        return ;
    }
    
    public int itemId { get; set; }
    
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        short _;
        _ = rnp.ReadShort();
        _ = rnp.ReadShort();
        this.itemId = rnp.ReadInt();
        return ;
    }
    
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2007);
        wnp.Write((short)6039);
        wnp.Write(this.itemId);
        return ;
    }
}
