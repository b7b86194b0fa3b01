/*
 * Pairs a long techId with a byte stat; both methods handle techId first, and it keeps its long
 * type on the wire.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listTech : ProtocolBase
{
    public long techId { get; set; }	public byte stat { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        techId = rnp.ReadLong();        stat = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(techId);        wnp.Write(stat);
    }

}
