/*
 * Encodes a dungeon entry as an int id followed by a one-byte star value, read and written in that
 * order.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listCityDungeon : ProtocolBase
{
    public int id { get; set; }
    public byte star { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        id = rnp.ReadInt();
        star = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.id);
        wnp.Write(this.star);
    }
}
