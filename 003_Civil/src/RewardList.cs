/*
 * Encodes one reward entry as three ints in the order type, count, id; ExploreList, listCitySweep
 * and listSweep use it as their array element, so its layout is part of theirs.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class RewardList : ProtocolBase
{
    public int type { get; set; }
    public int count { get; set; }
    public int id { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        type = rnp.ReadInt();
        count = rnp.ReadInt();
        id = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.type);
        wnp.Write(this.count);
        wnp.Write(this.id);
    }
}
