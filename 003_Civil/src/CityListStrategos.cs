/*
 * Wraps one int strategosId so it can travel as a packet element; Read and Write each move exactly
 * that one int.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class CityListStrategos : ProtocolBase
{
    public int strategosId { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        strategosId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.strategosId);
    }
}
