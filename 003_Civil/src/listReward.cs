/*
 * Encodes a reward choice as a one-byte optionId followed by a 16-bit rewardId, in that order on
 * both sides.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listReward : ProtocolBase
{
    public byte optionId { get; set; }
    public short rewardId { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        optionId = rnp.ReadByte();
        rewardId = rnp.ReadShort();
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(this.optionId);
        wnp.Write(this.rewardId);
    }
}
