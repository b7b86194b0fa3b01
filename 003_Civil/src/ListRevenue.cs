/*
 * Moves a single int index through the packet stream, read and written as one int with nothing
 * else around it.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class ListRevenue : ProtocolBase
{
    public int index { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        index = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.index);
    }
}
