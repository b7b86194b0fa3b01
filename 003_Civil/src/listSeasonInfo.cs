/*
 * Carries season totals: int matchCount and winCount, a float winRatio, then int rank, score and
 * addScore, all in one order shared by Read and Write.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listSeasonInfo : ProtocolBase
{
    public int matchCount { get; set; }	public int winCount { get; set; }	public float winRatio { get; set; }	public int rank { get; set; }	public int score { get; set; }	public int addScore { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        matchCount = rnp.ReadInt();        winCount = rnp.ReadInt();        winRatio = rnp.ReadFloat();        rank = rnp.ReadInt();        score = rnp.ReadInt();        addScore = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        // winRatio is stored and sent as given; nothing in this class derives it from matchCount
        // and winCount.
        wnp.Write(matchCount);        wnp.Write(winCount);        wnp.Write(winRatio);        wnp.Write(rank);        wnp.Write(score);        wnp.Write(addScore);
    }

}
