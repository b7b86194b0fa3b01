/*
 * Encodes a dungeon entry as an int model id, a one-byte state and an int integral, in that order
 * in both Read and Write.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listChannelDun : ProtocolBase
{
    public int dunModelId { get; set; }
    public byte dunState { get; set; }
    public int integral { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        dunModelId = rnp.ReadInt();
        dunState = rnp.ReadByte();
        integral = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(dunModelId);
        wnp.Write(this.dunState);
        wnp.Write(this.integral);
    }
}
