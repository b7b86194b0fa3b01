/*
 * Moves an int key and a byte state through the packet stream; Write emits them in exactly the
 * order Read consumes them.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class ListFunStatus : ProtocolBase
{
    public int key { get; set; }	public byte state { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        key = rnp.ReadInt();        state = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(key);        wnp.Write(state);
    }

}
