/*
 * Encodes one sweep result as a byte times followed by a counted RewardList array, which is read
 * element by element through RewardList.Read.
 */
using System;
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listCitySweep : ProtocolBase
{
    public byte times { get; set; }
    public RewardList[] rewardList { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        times = rnp.ReadByte();
        Int32 rewardListLength = rnp.ReadShort();
        rewardList = new RewardList[rewardListLength];
        for (int i = 0; i < rewardListLength; ++i)
        {
            rewardList[i] = new RewardList();
            rewardList[i].Read(rnp);
        }
    }

    [DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write(times);
        // A null rewardList writes a zero count, and Read always rebuilds a non-null array, so a
        // round trip turns null into an empty array.
        int rewardListLength = rewardList == null ? 0 : rewardList.Length;
        wnp.Write((Int16)rewardListLength);
        for (int i = 0; i < rewardListLength; ++i)
        {
            rewardList[i].Write(wnp);
        }
    }
}
