/*
 * Pairs a one-byte isTurn with an int dialModelId; the byte comes first in both Read and Write.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listShow : ProtocolBase
{
    public byte isTurn { get; set; }
    public int dialModelId { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        isTurn = rnp.ReadByte();
        dialModelId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.isTurn);
        wnp.Write(this.dialModelId);
    }
}
