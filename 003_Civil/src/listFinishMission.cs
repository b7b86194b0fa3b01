/*
 * Carries just one int missionId; Read fills it from the packet and Write emits it in the same
 * form.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listFinishMission : ProtocolBase
{
    public int missionId { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        missionId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(missionId);
    }

}
