/*
 * Encodes a contester row as a long playerId, an int rank, a name string, an int iconId and a
 * serverName string, in the same order for Read and Write.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listContester : ProtocolBase
{
    public long playerId { get; set; }
    public int rank { get; set; }
    public string name { get; set; }
    public int iconId { get; set; }
    public string serverName { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        // listDiceContester sends iconId before its rank and name, so these two records cannot
        // share one reader even though their fields look alike.
        playerId = rnp.ReadLong();
        rank = rnp.ReadInt();
        name = rnp.ReadString();
        iconId = rnp.ReadInt();
        serverName = rnp.ReadString();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.playerId);
        wnp.Write(this.rank);
        wnp.Write(this.name);
        wnp.Write(this.iconId);
        wnp.Write(this.serverName);
    }
}
