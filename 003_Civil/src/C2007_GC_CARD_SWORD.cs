/*
 * Serializes status, cardModelId and sword behind header 2007/6054. Read drops the two header
 * shorts and reads the three fields in the order Write emitted them: a short followed by two ints.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[global::System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2007_GC_CARD_SWORD : ProtocolBase
{
    /// <summary>
    /// Equals 2007 * 10000 + 6054, the header Write emits.
    /// </summary>
    public const int CmdKey = 20076054;
    
    public short status { get; set; }
    
    public int cardModelId { get; set; }
    
    public int sword { get; set; }
    
    public C2007_GC_CARD_SWORD()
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
        this.sword = rnp.ReadInt();
        return ;
    }
    
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2007);
        wnp.Write((short)6054);
        wnp.Write(this.status);
        wnp.Write(this.cardModelId);
        wnp.Write(this.sword);
        return ;
    }
}
