/*
 * Wraps a single int modelId, moved by Read and Write as one int.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listOutput : ProtocolBase
{
    public int modelId { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        modelId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.modelId);
    }
}
