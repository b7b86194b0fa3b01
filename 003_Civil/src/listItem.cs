/*
 * Encodes a shop item as an int itemId, two single-byte values (isBuy, consume) and two ints
 * (number, outputId), in the same order in Read and Write.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listItem : ProtocolBase
{
    public int itemId { get; set; }
    public byte isBuy { get; set; }
    public byte consume { get; set; }
    public int number { get; set; }
    public int outputId { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        itemId = rnp.ReadInt();
        // The two bytes sit between the ints, so reading either one as a wider type would misplace
        // number and outputId.
        isBuy = rnp.ReadByte();
        consume = rnp.ReadByte();
        number = rnp.ReadInt();
        outputId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.itemId);
        wnp.Write(this.isBuy);
        wnp.Write(this.consume);
        wnp.Write(this.number);
        wnp.Write(this.outputId);
    }
}
