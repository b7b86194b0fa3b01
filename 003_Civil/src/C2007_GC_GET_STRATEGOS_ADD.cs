/*
 * Holds a status and a listStrategosAdd array behind header 2007/6056. Write sends status, a short
 * count and each entry through that entry's own Write. Read reads the count, allocates that many
 * new entries and has each one read itself from the same packet.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[global::System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2007_GC_GET_STRATEGOS_ADD : ProtocolBase
{
    /// <summary>
    /// Equals 2007 * 10000 + 6056, the header Write emits.
    /// </summary>
    public const int CmdKey = 20076056;
    
    public short status { get; set; }
    
    public listStrategosAdd[] strategosAddList { get; set; }
    
    public C2007_GC_GET_STRATEGOS_ADD()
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
        int count = rnp.ReadShort();
        this.strategosAddList = new listStrategosAdd[count];
        for (int i = 0; i < count; i = i + 1)
        {
            this.strategosAddList[i] = new listStrategosAdd();
            this.strategosAddList[i].Read(rnp);
        }
        return ;
    }
    
    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((short)2007);
        wnp.Write((short)6056);
        wnp.Write(this.status);
        // A null list is written as an empty one, with count 0.
        int count = (this.strategosAddList == null) ? 0 : this.strategosAddList.Length;
        wnp.Write((short)count);
        for (int i = 0; i < count; i = i + 1)
        {
            this.strategosAddList[i].Write(wnp);
        }
        return ;
    }
}
