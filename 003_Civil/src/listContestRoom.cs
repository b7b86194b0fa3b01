/*
 * Encodes a contest room row as name and serverName strings, an int iconId, a long goldPool and an
 * int rewardGold.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listContestRoom : ProtocolBase
{
  public string name { get; set; }
  public string serverName { get; set; }
  public int iconId { get; set; }
  public long goldPool { get; set; }
  public int rewardGold { get; set; }

  [DoNotToLua]
  public override void Read(ReadNetPacket rnp)
  {
    name = rnp.ReadString();
    serverName = rnp.ReadString();
    iconId = rnp.ReadInt();
    // goldPool is a long while rewardGold is an int, so the two gold fields have different widths
    // on the wire.
    goldPool = rnp.ReadLong();
    rewardGold = rnp.ReadInt();
  }

  [DoNotToLua]
  public override void Write(WriteNetPacket wnp)
  {
    wnp.Write(this.name);
    wnp.Write(this.serverName);
    wnp.Write(this.iconId);
    wnp.Write(this.goldPool);
    wnp.Write(this.rewardGold);
  }
}
