/*
 * Pairs an item model id with a count; Read and Write both handle itemModelId first and number
 * second, an order the peer relies on.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listConsumeItem : ProtocolBase
{
    public int itemModelId { get; set; }	public int number { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        itemModelId = rnp.ReadInt();        number = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(itemModelId);        wnp.Write(number);
    }

}
