/*
 * Encodes a byte treasureType followed by a short-prefixed array of treasuresList entries, each of
 * which serializes itself through its own Read and Write.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class allTreasuresList : ProtocolBase
{
    public byte treasureType { get; set; }	public treasuresList[] listTreasures { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        treasureType = rnp.ReadByte();        var listTreasuresLength = rnp.ReadShort();
        listTreasures = new treasuresList[listTreasuresLength];
        for (int i = 0; i < listTreasuresLength; i++)
        {
            listTreasures[i] = new treasuresList();
            listTreasures[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        // A null array is written as a zero count, so the peer reads back an empty array rather
        // than null.
        wnp.Write(treasureType);        var listTreasuresLength = listTreasures == null ? 0 : listTreasures.Length;
        wnp.Write((short)listTreasuresLength);
        for (int i = 0; i < listTreasuresLength; i++)
        {
            listTreasures[i].Write(wnp);
        }
    }

}
