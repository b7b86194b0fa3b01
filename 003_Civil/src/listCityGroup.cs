/*
 * Wraps a single int group value, moved by Read and Write as one int.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listCityGroup : ProtocolBase
{
    public int group { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        group = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.group);
    }
}
