/*
 * Carries two ints, contestType and then isData, read and written in that order with no prefix.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listContest : ProtocolBase
{
    public int contestType { set; get; }
    public int isData { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        contestType = rnp.ReadInt();
        isData = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.contestType);
        wnp.Write(this.isData);
    }
}
