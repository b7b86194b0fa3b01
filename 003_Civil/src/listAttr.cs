/*
 * Encodes one attribute as a string id followed by a float value. listCard and listStrategosAdd
 * embed counted arrays of it, so its two-field layout is part of theirs too.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listAttr : ProtocolBase
{
    public string attrId { get; set; }
    public float attrValue { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        attrId = rnp.ReadString();
        attrValue = rnp.ReadFloat();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.attrId);
        wnp.Write(this.attrValue);
    }
}
