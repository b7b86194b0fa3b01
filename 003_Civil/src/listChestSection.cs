/*
 * Wraps one int section_id, moved by Read and Write as a single int with no other fields.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listChestSection : ProtocolBase
{
    public int section_id { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        section_id = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.section_id);
    }
}
