/*
 * Holds a variable-length array of RewardList entries, encoded as a 16-bit count followed by each
 * entry's own fields; RewardList does the per-element reading and writing.
 */
using System;
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class ExploreList : ProtocolBase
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
        // A null array is sent as count zero, so the peer's Read then builds an empty array rather
        // than null.
        int rewardListLength = rewardList == null ? 0 : rewardList.Length;
        wnp.Write((Int16)rewardListLength);
        for (int i = 0; i < rewardListLength; ++i)
        {
            rewardList[i].Write(wnp);
        }
    }
}
