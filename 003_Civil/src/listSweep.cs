/*
 * Holds only a counted RewardList array: a 16-bit count followed by each entry's three ints, with
 * RewardList handling every element.
 */
using System;
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class listSweep : ProtocolBase
{
    public RewardList[] rewardList { get; set; }

    [DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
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
        // A null rewardList is sent as zero, so the receiving Read builds an empty array instead
        // of leaving the field null.
        int rewardListLength = rewardList == null ? 0 : rewardList.Length;
        wnp.Write((Int16)rewardListLength);
        for (int i = 0; i < rewardListLength; ++i)
        {
            rewardList[i].Write(wnp);
        }
    }
}
