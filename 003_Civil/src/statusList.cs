/*
 * Pairs an int typeId with a one-byte status, read and written in that order with no prefix.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class statusList : ProtocolBase
{
    public int typeId { get; set; }
    public byte status { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        typeId = rnp.ReadInt();
        status = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.typeId);
        wnp.Write(this.status);
    }
}
