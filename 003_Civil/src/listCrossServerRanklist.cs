/*
 * Describes one cross-server rank row: a short ranking, a long playerId, then ints and strings
 * interleaved in a fixed order that Read and Write share.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listCrossServerRanklist : ProtocolBase
{
    public short ranking { get; set; }	public long playerId { get; set; }	public int icon { get; set; }	public string name { get; set; }	public int server { get; set; }	public string serverName { get; set; }	public int integral { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        ranking = rnp.ReadShort();        playerId = rnp.ReadLong();        icon = rnp.ReadInt();        name = rnp.ReadString();        server = rnp.ReadInt();        serverName = rnp.ReadString();        integral = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        // Order here mirrors Read exactly; reordering a field, or changing a property's type such
        // as server from int, would break decoding of every field after it.
        wnp.Write(ranking);        wnp.Write(playerId);        wnp.Write(icon);        wnp.Write(name);        wnp.Write(server);        wnp.Write(serverName);        wnp.Write(integral);
    }

}
