/*
 * Encodes an event as an int eventId, a short modelId and an int position. Because modelId is
 * 16-bit, it must stay between the two ints in both methods.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listEvent : ProtocolBase
{
    public int eventId { get; set; }
    public short modelId { get; set; }
    public int position { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        eventId = rnp.ReadInt();
        modelId = rnp.ReadShort();
        position = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.eventId);
        wnp.Write(this.modelId);
        wnp.Write(this.position);
    }
}
