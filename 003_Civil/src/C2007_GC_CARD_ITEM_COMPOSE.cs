/*
 * Round-trips status followed by itemId behind header 2007/6040. Read skips the two header shorts
 * without checking them and reads the two fields in Write's order.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[global::System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2007_GC_CARD_ITEM_COMPOSE : ProtocolBase
{
    /// <summary>
    /// Equals 2007 * 10000 + 6040, which are the two shorts Write puts first.
    /// </summary>
    public const int CmdKey = 20076040;
    
    public short status { get; set; }
    
    public int itemId { get; set; }
    
    public C2007_GC_CARD_ITEM_COMPOSE()
    {
        return ;
    }
    
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        short _;
        _ = rnp.ReadShort();
        _ = rnp.ReadShort();
        this.status = rnp.ReadShort();
        this.itemId = rnp.ReadInt();
        return ;
    }
    
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2007);
        wnp.Write((short)6040);
        wnp.Write(this.status);
        wnp.Write(this.itemId);
        return ;
    }
}
