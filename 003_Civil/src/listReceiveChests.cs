/*
 * Encodes a chest entry as int modelId, int index and byte state; Read and Write follow that order
 * so the peer decodes each value in place.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listReceiveChests : ProtocolBase
{
    public int modelId { get; set; }	public int index { get; set; }	public byte state { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        modelId = rnp.ReadInt();        index = rnp.ReadInt();        state = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(modelId);        wnp.Write(index);        wnp.Write(state);
    }

}
