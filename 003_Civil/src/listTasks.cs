/*
 * Describes a task with int taskId, int serverTaskType, byte state and int submitCount, then a
 * short-prefixed array of listTargets entries read and written element by element.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listTasks : ProtocolBase
{
    public int taskId { get; set; }	public int serverTaskType { get; set; }	public byte state { get; set; }	public int submitCount { get; set; }	public listTargets[] targetList { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        taskId = rnp.ReadInt();        serverTaskType = rnp.ReadInt();        state = rnp.ReadByte();        submitCount = rnp.ReadInt();        var targetListLength = rnp.ReadShort();
        targetList = new listTargets[targetListLength];
        for (int i = 0; i < targetListLength; i++)
        {
            targetList[i] = new listTargets();
            targetList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        // A null targetList goes out as count zero and comes back as an empty array; the count is
        // narrowed to short, so the list must hold at most 32767 targets.
        wnp.Write(taskId);        wnp.Write(serverTaskType);        wnp.Write(state);        wnp.Write(submitCount);        var targetListLength = targetList == null ? 0 : targetList.Length;
        wnp.Write((short)targetListLength);
        for (int i = 0; i < targetListLength; i++)
        {
            targetList[i].Write(wnp);
        }
    }

}
