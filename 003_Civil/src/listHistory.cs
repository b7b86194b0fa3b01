/*
 * Pairs an int itemId with a 16-bit num, read and written in that order.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listHistory : ProtocolBase
{
    public int itemId { get; set; }
    public short num { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        itemId = rnp.ReadInt();
        num = rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.itemId);
        wnp.Write(this.num);
    }
}
