/*
 * Wraps a single int cityId, moved by Read and Write as one int.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listCityId : ProtocolBase
{
    public int cityId { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        cityId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.cityId);
    }
}
