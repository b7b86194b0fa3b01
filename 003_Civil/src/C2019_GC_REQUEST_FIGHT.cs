/*
 * Round-trips a status short and a chaos_id int behind header 2019/1004. Read discards both header
 * shorts and reads the two fields in Write's order.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[global::System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2019_GC_REQUEST_FIGHT : ProtocolBase
{
    /// <summary>
    /// Equals 2019 * 10000 + 1004, the two header shorts Write emits.
    /// </summary>
    public const int CmdKey = 20191004;
    
    public short status { get; set; }
    
    public int chaos_id { get; set; }
    
    public C2019_GC_REQUEST_FIGHT()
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
        this.chaos_id = rnp.ReadInt();
        return ;
    }
    
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2019);
        wnp.Write((short)1004);
        wnp.Write(this.status);
        wnp.Write(this.chaos_id);
        return ;
    }
}
