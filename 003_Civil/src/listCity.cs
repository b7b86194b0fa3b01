/*
 * Serializes one city entry of nine fields: an int id, a byte, a long castellanId, a castellanName
 * string and five ints. Read and Write move them in the same sequence.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listCity : ProtocolBase
{
    public int id { get; set; }
    public byte isAttack { get; set; }
    public long castellanId { get; set; }
    public string castellanName { get; set; }
    public int strategosId { get; set; }
    public int gangIcon { get; set; }
    public int cityIconId { get; set; }
    public int protectEndTime { get; set; }
    public int isPraise { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        id = rnp.ReadInt();
        isAttack = rnp.ReadByte();
        // castellanId is the only long field, and it sits directly after the byte and before the
        // name string.
        castellanId = rnp.ReadLong();
        castellanName = rnp.ReadString();
        strategosId = rnp.ReadInt();
        gangIcon = rnp.ReadInt();
        cityIconId = rnp.ReadInt();
        protectEndTime = rnp.ReadInt();
        // isPraise is a full int here, while ListPraise carries its isPraise as a single byte, so
        // the two are not interchangeable.
        isPraise = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.id);
        wnp.Write(this.isAttack);
        wnp.Write(this.castellanId);
        wnp.Write(this.castellanName);
        wnp.Write(this.strategosId);
        wnp.Write(this.gangIcon);
        wnp.Write(this.cityIconId);
        wnp.Write(this.protectEndTime);
        wnp.Write(this.isPraise);
    }
}
