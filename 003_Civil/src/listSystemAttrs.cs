/*
 * Pairs a short attrKey with an int attrValue; keeping the key as short on both sides is what
 * keeps the value aligned in the stream.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listSystemAttrs : ProtocolBase
{
    public short attrKey { get; set; }	public int attrValue { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        attrKey = rnp.ReadShort();        attrValue = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(attrKey);        wnp.Write(attrValue);
    }

}
