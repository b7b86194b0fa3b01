/*
 * Encodes a card as an int cardModelId, a short cardStar and a byte cardQuality; Read and Write
 * keep this order and these types, which the peer's layout must match.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listOutputCard : ProtocolBase
{
    public int cardModelId { get; set; }	public short cardStar { get; set; }	public byte cardQuality { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        cardModelId = rnp.ReadInt();        cardStar = rnp.ReadShort();        cardQuality = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(cardModelId);        wnp.Write(cardStar);        wnp.Write(cardQuality);
    }

}
