/*
 * Carries a single int lawId; Read fills it from the packet and Write sends it in the same form.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listLawId : ProtocolBase
{
    public int lawId { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        lawId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(lawId);
    }

}
