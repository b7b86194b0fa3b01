/*
 * Wraps a single int itemId; listCard stores a counted array of these as its equipment list.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listEquip : ProtocolBase
{
    public int itemId { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        itemId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.itemId);
    }
}
