/*
 * Holds a mission's int id and byte state plus a short-prefixed list of listMissionProgress
 * entries, read and written in the same order so both sides of the stream stay aligned.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listAddMission : ProtocolBase
{
    public int missionId { get; set; }	public byte missionState { get; set; }	public listMissionProgress[] missionProgressList { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        missionId = rnp.ReadInt();        missionState = rnp.ReadByte();        var missionProgressListLength = rnp.ReadShort();
        missionProgressList = new listMissionProgress[missionProgressListLength];
        for (int i = 0; i < missionProgressListLength; i++)
        {
            missionProgressList[i] = new listMissionProgress();
            missionProgressList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        // A null progress list is sent as count zero; Read then builds an empty array, so a round
        // trip turns null into empty.
        wnp.Write(missionId);        wnp.Write(missionState);        var missionProgressListLength = missionProgressList == null ? 0 : missionProgressList.Length;
        wnp.Write((short)missionProgressListLength);
        for (int i = 0; i < missionProgressListLength; i++)
        {
            missionProgressList[i].Write(wnp);
        }
    }

}
