/*
 * Encodes a system switch as a short system, a byte isOpen and a string sisytemVersion; Read and
 * Write share this order, with the string placed after both fixed-type fields.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listSysopen : ProtocolBase
{
    public short system { get; set; }	public byte isOpen { get; set; }	public string sisytemVersion { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        system = rnp.ReadShort();        isOpen = rnp.ReadByte();        sisytemVersion = rnp.ReadString();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(system);        wnp.Write(isOpen);        wnp.Write(sisytemVersion);
    }

}
