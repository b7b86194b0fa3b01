/*
 * Pairs a byte equipType with an int exp value, serialized in that order by both Read and Write so
 * the stream stays aligned.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listEquipExp : ProtocolBase
{
    public byte equipType { get; set; }	public int exp { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        equipType = rnp.ReadByte();        exp = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(equipType);        wnp.Write(exp);
    }

}
