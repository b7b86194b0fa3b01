/*
 * Pairs an int itemModelId with an int num, both read and written in that order, so swapping them
 * would swap their meanings.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listItemModelId : ProtocolBase
{
    public int itemModelId { get; set; }	public int num { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        itemModelId = rnp.ReadInt();        num = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(itemModelId);        wnp.Write(num);
    }

}
