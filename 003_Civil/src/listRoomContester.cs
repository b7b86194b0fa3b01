/*
 * Encodes a room participant as an int position, a long playerId, name and serverName strings, a
 * long gold value and two int flags, isGuess and isWaiver.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listRoomContester : ProtocolBase
{
  public int position { get; set; }
  public long playerId { get; set; }
  public string name { get; set; }
  public int iconId { get; set; }
  public string serverName { get; set; }
  public long gold { get; set; }
  public int isGuess { get; set; }
  public int isWaiver { get; set; }

  [DoNotToLua]
  public override void Read(ReadNetPacket rnp)
  {
    position = rnp.ReadInt();
    playerId = rnp.ReadLong();
    name = rnp.ReadString();
    iconId = rnp.ReadInt();
    serverName = rnp.ReadString();
    // gold is a long, while the two flags after it are full ints rather than bytes, so their
    // widths must match the peer's exactly.
    gold = rnp.ReadLong();
    isGuess = rnp.ReadInt();
    isWaiver = rnp.ReadInt();
  }

  [DoNotToLua]
  public override void Write(WriteNetPacket wnp)
  {
    wnp.Write(this.position);
    wnp.Write(this.playerId);
    wnp.Write(this.name);
    wnp.Write(this.iconId);
    wnp.Write(this.serverName);
    wnp.Write(this.gold);
    wnp.Write(this.isGuess);
    wnp.Write(this.isWaiver);
  }
}
