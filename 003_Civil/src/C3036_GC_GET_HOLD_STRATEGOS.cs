/*
 * Holds city and player fields, a reward list, a strategosId and three more counted lists,
 * cardList, strategosList and HoldCardList, behind header 3036 and 1018. Read and Write share one
 * layout: eleven scalar fields, rewardList, strategosId, then the three lists in that order. Each
 * list is a short count followed by elements that serialize themselves, so a mismatch in any
 * element type shifts every later field.
 */
using System;
using Net.Package;
using System.Reflection;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_GC_GET_HOLD_STRATEGOS:ProtocolBase
{
    /// <summary>
    /// 30361018 = 3036 × 10000 + 1018, the pair Write puts at the front.
    /// </summary>
    public const int CmdKey = 30361018;
    public	short status{get;set;}	
	public	long playerId{get;set;}	
	public	int cityId{get;set;}	
	public	string name{get;set;}	
	public	int iconId{get;set;}	
	public	byte sex{get;set;}	
	public	int sword{get;set;}	
	public	int protectTime{get;set;}	
	public	int revenueTime{get;set;}	
	public	byte isRevenue{get;set;}	
	public	int revenueCount{get;set;}	
	public	RewardList[]rewardList{get;set;}	
	public	int strategosId{get;set;}	
	public	CityListCard[]cardList{get;set;}	
	public	CityListStrategos[]strategosList{get;set;}	
	public	listCardId[]HoldCardList{get;set;}	

	[DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        playerId = rnp.ReadLong();
        cityId = rnp.ReadInt();
        name = rnp.ReadString();
        iconId = rnp.ReadInt();
        sex = rnp.ReadByte();
        sword = rnp.ReadInt();
        protectTime = rnp.ReadInt();
        revenueTime = rnp.ReadInt();
        isRevenue = rnp.ReadByte();
        revenueCount = rnp.ReadInt();
        // rewardList comes before strategosId, so it must be read in full before that int can be
        // taken.
        int rewardListLen = rnp.ReadShort();
		rewardList = new RewardList[rewardListLen];
        for(int rewardListIdx = 0;rewardListIdx < rewardListLen;rewardListIdx++)
        {
			rewardList[rewardListIdx] = new RewardList();
			rewardList[rewardListIdx].Read(rnp);
        }
        // strategosId is the only scalar between lists; moving it in one method but not the other
        // breaks every later list.
        strategosId = rnp.ReadInt();
        int cardListLen = rnp.ReadShort();
		cardList = new CityListCard[cardListLen];
        for(int cardListIdx = 0;cardListIdx < cardListLen;cardListIdx++)
        {
			cardList[cardListIdx] = new CityListCard();
			cardList[cardListIdx].Read(rnp);
        }
        int strategosListLen = rnp.ReadShort();
		strategosList = new CityListStrategos[strategosListLen];
        for(int strategosListIdx = 0;strategosListIdx < strategosListLen;strategosListIdx++)
        {
			strategosList[strategosListIdx] = new CityListStrategos();
			strategosList[strategosListIdx].Read(rnp);
        }
        // HoldCardList uses listCardId elements, a different type from the CityListCard entries of
        // cardList, and is last in the packet.
        int HoldCardListLen = rnp.ReadShort();
		HoldCardList = new listCardId[HoldCardListLen];
        for(int HoldCardListIdx = 0;HoldCardListIdx < HoldCardListLen;HoldCardListIdx++)
        {
			HoldCardList[HoldCardListIdx] = new listCardId();
			HoldCardList[HoldCardListIdx].Read(rnp);
        }
	}

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)3036);
        wnp.Write((Int16)1018);
        wnp.Write(status);
        wnp.Write(playerId);
        wnp.Write(cityId);
        wnp.Write(name);
        wnp.Write(iconId);
        wnp.Write(sex);
        wnp.Write(sword);
        wnp.Write(protectTime);
        wnp.Write(revenueTime);
        wnp.Write(isRevenue);
        wnp.Write(revenueCount);
        // Each list count is cast to a signed short, so a list must stay within 32767 entries for
        // Read to get the count back.
        int rewardListLen = rewardList == null?0:rewardList.Length;
        wnp.Write((Int16)rewardListLen);
        for(int rewardListIdx = 0;rewardListIdx < rewardListLen;rewardListIdx++)
        {
			rewardList[rewardListIdx].Write(wnp);
        }
        wnp.Write(strategosId);
        int cardListLen = cardList == null?0:cardList.Length;
        wnp.Write((Int16)cardListLen);
        for(int cardListIdx = 0;cardListIdx < cardListLen;cardListIdx++)
        {
			cardList[cardListIdx].Write(wnp);
        }
        int strategosListLen = strategosList == null?0:strategosList.Length;
        wnp.Write((Int16)strategosListLen);
        for(int strategosListIdx = 0;strategosListIdx < strategosListLen;strategosListIdx++)
        {
			strategosList[strategosListIdx].Write(wnp);
        }
        // A null HoldCardList writes count 0, which Read turns into an empty array.
        int HoldCardListLen = HoldCardList == null?0:HoldCardList.Length;
        wnp.Write((Int16)HoldCardListLen);
        for(int HoldCardListIdx = 0;HoldCardListIdx < HoldCardListLen;HoldCardListIdx++)
        {
			HoldCardList[HoldCardListIdx].Write(wnp);
        }
	}
}
