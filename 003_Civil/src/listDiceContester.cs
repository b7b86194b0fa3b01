/*
 * Encodes a dice contester row as a long playerId, ints iconId and rankId, name and serverName
 * strings, and a trailing int level.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listDiceContester : ProtocolBase
{
    public long playerId { get; set; }
    public int iconId { get; set; }
    public int rankId { get; set; }
    public string name { get; set; }
    public string serverName { get; set; }
    public int level { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        playerId = rnp.ReadLong();
        iconId = rnp.ReadInt();
        rankId = rnp.ReadInt();
        name = rnp.ReadString();
        serverName = rnp.ReadString();
        // level is the last field, so it is read only after both variable-length strings have been
        // consumed.
        level = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.playerId);
        wnp.Write(this.iconId);
        wnp.Write(this.rankId);
        wnp.Write(this.name);
        wnp.Write(this.serverName);
        wnp.Write(this.level);
    }
}
