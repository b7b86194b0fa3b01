/*
 * Describes one season-rank row, starting with a long playerId and mixing int fields with the name
 * and gangName strings in one fixed order.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listSeasonRank : ProtocolBase
{
    public long playerId { get; set; }	public int isCanSee { get; set; }	public int rank { get; set; }	public string name { get; set; }	public int score { get; set; }	public int gangIconId { get; set; }	public string gangName { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        playerId = rnp.ReadLong();        isCanSee = rnp.ReadInt();        rank = rnp.ReadInt();        name = rnp.ReadString();        score = rnp.ReadInt();        gangIconId = rnp.ReadInt();        gangName = rnp.ReadString();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        // Unlike listRanklist, this row opens with the long id and carries rank as int, so the two
        // row types cannot decode each other's data.
        wnp.Write(playerId);        wnp.Write(isCanSee);        wnp.Write(rank);        wnp.Write(name);        wnp.Write(score);        wnp.Write(gangIconId);        wnp.Write(gangName);
    }

}
