/*
 * Carries one int card identifier, which Read and Write move as a single int with no length prefix
 * or tag.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class CityListCardId : ProtocolBase
{
    public int cardId { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        cardId = rnp.ReadInt();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.cardId);
    }
}
