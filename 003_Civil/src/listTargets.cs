/*
 * Holds one target's progress as int targetId, curValue and maxValue; it is the element type of
 * listTasks.targetList and serializes its three values in fixed order.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listTargets : ProtocolBase
{
    public int targetId { get; set; }	public int curValue { get; set; }	public int maxValue { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        targetId = rnp.ReadInt();        curValue = rnp.ReadInt();        maxValue = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(targetId);        wnp.Write(curValue);        wnp.Write(maxValue);
    }

}
