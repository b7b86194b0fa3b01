/*
 * Serializes a status short and a cardModelId int behind header 2007/6052. Read discards the
 * header shorts and then reads both fields in the same order Write wrote them.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[global::System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2007_GC_CARD_REMOVE_RED_DOT : ProtocolBase
{
    /// <summary>
    /// Equals 2007 * 10000 + 6052, the header Write emits.
    /// </summary>
    public const int CmdKey = 20076052;
    
    public short status { get; set; }
    
    public int cardModelId { get; set; }
    
    public C2007_GC_CARD_REMOVE_RED_DOT()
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
        this.cardModelId = rnp.ReadInt();
        return ;
    }
    
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2007);
        wnp.Write((short)6052);
        wnp.Write(this.status);
        wnp.Write(this.cardModelId);
        return ;
    }
}
