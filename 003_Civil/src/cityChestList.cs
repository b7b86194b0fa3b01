/*
 * Pairs an int id with a one-byte isReceive value; the byte is written after the int, exactly
 * where Read expects to consume it.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class cityChestList : ProtocolBase
{
    public int id { get; set; }
    public byte isReceive { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        id = rnp.ReadInt();
        isReceive = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.id);
        wnp.Write(this.isReceive);
    }
}
