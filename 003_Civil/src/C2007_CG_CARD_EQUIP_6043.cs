/*
 * Serializes cardModelId, itemId and pos behind the header shorts 2007 and 6043. Write and Read
 * walk the fields in the same order, so reordering one side alone would misalign every later
 * field.
 */
using System.Reflection;
using Net.Package;

[global::System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class C2007_CG_CARD_EQUIP_6043 : ProtocolBase
{
    public C2007_CG_CARD_EQUIP_6043()
    {
        return ;
    }
    
    public int cardModelId { get; set; }
    
    public int itemId { get; set; }
    
    public byte pos { get; set; }
    
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        short _;
        _ = rnp.ReadShort();
        _ = rnp.ReadShort();
        this.cardModelId = rnp.ReadInt();
        this.itemId = rnp.ReadInt();
        // pos travels as a single byte, so only values 0 to 255 fit.
        this.pos = rnp.ReadByte();
        return ;
    }
    
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2007);
        wnp.Write((short)6043);
        wnp.Write(this.cardModelId);
        wnp.Write(this.itemId);
        wnp.Write(this.pos);
        return ;
    }
}
