/*
 * Describes a player's card with four int fields, cardId, star, quality and grade; unlike
 * listOutputCard, star and quality travel as int here, so the two types are not interchangeable on
 * the wire.
 */
using Net.Package;
[System.Reflection.ObfuscationAttribute(Exclude = true)]
[CustomLuaClass]
public class listPlayerCard : ProtocolBase
{
    public int cardId { get; set; }	public int star { get; set; }	public int quality { get; set; }	public int grade { get; set; }
    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        cardId = rnp.ReadInt();        star = rnp.ReadInt();        quality = rnp.ReadInt();        grade = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(cardId);        wnp.Write(star);        wnp.Write(quality);        wnp.Write(grade);
    }

}
