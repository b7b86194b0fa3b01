/*
 * Wraps a single int id, moved through the packet by Read and Write with no other data.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listCwtb : ProtocolBase
{
    public int id { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        id = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(id);
    }

}
