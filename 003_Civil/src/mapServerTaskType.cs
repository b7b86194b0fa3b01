/*
 * Groups tasks under one int serverTaskType, followed by a short-prefixed array of listTasks, each
 * of which writes its own nested target list in turn.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class mapServerTaskType : ProtocolBase
{
    public int serverTaskType { get; set; }	public listTasks[] taskList { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        serverTaskType = rnp.ReadInt();        var taskListLength = rnp.ReadShort();
        taskList = new listTasks[taskListLength];
        for (int i = 0; i < taskListLength; i++)
        {
            taskList[i] = new listTasks();
            taskList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        // A null taskList is sent as count zero; each listTasks element must be non-null, since
        // its Write is called directly.
        wnp.Write(serverTaskType);        var taskListLength = taskList == null ? 0 : taskList.Length;
        wnp.Write((short)taskListLength);
        for (int i = 0; i < taskListLength; i++)
        {
            taskList[i].Write(wnp);
        }
    }

}
