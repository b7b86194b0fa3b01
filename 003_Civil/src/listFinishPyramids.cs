/*
 * Pairs an int modelId with a byte state; both methods handle modelId before state, and the peer
 * must use that order too.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listFinishPyramids : ProtocolBase
{
    public int modelId { get; set; }	public byte state { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        modelId = rnp.ReadInt();        state = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(modelId);        wnp.Write(state);
    }

}
