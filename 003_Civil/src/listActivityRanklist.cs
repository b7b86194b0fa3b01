/*
 * Encodes one ranking row as a 64-bit playerId, a name string and four ints, read and written in
 * identical order.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listActivityRanklist : ProtocolBase
{
    public long playerId { get; set; }
    public string name { get; set; }
    public int icon { get; set; }
    public int ranking { get; set; }
    public int battleScore { get; set; }
    public int resultScore { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        // playerId is read with ReadLong and written from a long field, so changing its type on
        // only one side would shift every later field in the row.
        playerId = rnp.ReadLong();
        name = rnp.ReadString();
        icon = rnp.ReadInt();
        ranking = rnp.ReadInt();
        battleScore = rnp.ReadInt();
        resultScore = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.playerId);
        wnp.Write(this.name);
        wnp.Write(this.icon);
        wnp.Write(this.ranking);
        wnp.Write(this.battleScore);
        wnp.Write(this.resultScore);
    }
}
