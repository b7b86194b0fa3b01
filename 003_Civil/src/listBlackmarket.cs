/*
 * Describes one market entry as four consecutive ints (id, itemId, outputId, leftNum) with no
 * length prefix or tag, so the order in Read and Write is the only thing that identifies each
 * field.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listBlackmarket : ProtocolBase
{
    public int id { get; set; }
    public int itemId { get; set; }
    public int outputId { get; set; }
    public int leftNum { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        id = rnp.ReadInt();
        itemId = rnp.ReadInt();
        outputId = rnp.ReadInt();
        leftNum = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.id);
        wnp.Write(this.itemId);
        wnp.Write(this.outputId);
        wnp.Write(this.leftNum);
    }
}
