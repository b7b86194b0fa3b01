/*
 * Carries a single int newGuidModelId, read from and written to the packet with no length prefix
 * or other field.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listNewGuid : ProtocolBase
{
    public int newGuidModelId { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        newGuidModelId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(newGuidModelId);
    }

}
