/*
 * Serializes a card record made of one int identifier and two single-byte values. Write emits them
 * in the same order Read consumes them, so both sides stay aligned.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class CityListCard : ProtocolBase
{
  public int cardId { get; set; }
  public byte cardQuality { get; set; }
  public byte cardStar { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        cardId = rnp.ReadInt();
        cardQuality = rnp.ReadByte();
        cardStar = rnp.ReadByte();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.cardId);
        wnp.Write(this.cardQuality);
        wnp.Write(this.cardStar);
    }
}
