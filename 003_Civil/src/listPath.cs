/*
 * Holds one path point as float x and float y; Read and Write both take x first, so points decode
 * with their axes in place.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listPath : ProtocolBase
{
    public float x { get; set; }	public float y { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        x = rnp.ReadFloat();        y = rnp.ReadFloat();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(x);        wnp.Write(y);
    }

}
