/*
 * Describes one rank row with a short ranking, int fields, a long id and two strings, in an order
 * Read and Write share exactly.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listRanklist : ProtocolBase
{
    public short ranking { get; set; }	public int icon { get; set; }	public string name { get; set; }	public int score { get; set; }	public long id { get; set; }	public string serverName { get; set; }	public int isCanSee { get; set; }	public int beSeeCount { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        ranking = rnp.ReadShort();        icon = rnp.ReadInt();        name = rnp.ReadString();        score = rnp.ReadInt();        id = rnp.ReadLong();        serverName = rnp.ReadString();        isCanSee = rnp.ReadInt();        beSeeCount = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        // Write mirrors Read field for field; isCanSee and beSeeCount are plain ints on the wire,
        // and any change to order or type here must be made in Read and on the peer too.
        wnp.Write(ranking);        wnp.Write(icon);        wnp.Write(name);        wnp.Write(score);        wnp.Write(id);        wnp.Write(serverName);        wnp.Write(isCanSee);        wnp.Write(beSeeCount);
    }

}
