/*
 * Sends a cityId, a strategosId and a list of CityListCardId entries under header 3036 and 1021;
 * each entry serializes itself through its own Read and Write, called in array order.
 */
using System;
using Net.Package;
using System.Reflection;

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C3036_CG_SET_HOLD_STRATEGOS_1021:ProtocolBase
{
    public	int cityId{get;set;}	
	public	int strategosId{get;set;}	
	public	CityListCardId[]cardList{get;set;}	

	[DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        cityId = rnp.ReadInt();
        strategosId = rnp.ReadInt();
        // The count arrives as a short before the entries; Read always builds a new array, empty
        // when the count is 0.
        int cardListLen = rnp.ReadShort();
		cardList = new CityListCardId[cardListLen];
        for(int cardListIdx = 0;cardListIdx < cardListLen;cardListIdx++)
        {
			cardList[cardListIdx] = new CityListCardId();
			cardList[cardListIdx].Read(rnp);
        }
	}

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)3036);
        wnp.Write((Int16)1021);
        wnp.Write(cityId);
        wnp.Write(strategosId);
        // A null cardList goes out as count 0, so Read on the other side yields an empty array
        // rather than null.
        int cardListLen = cardList == null?0:cardList.Length;
        wnp.Write((Int16)cardListLen);
        for(int cardListIdx = 0;cardListIdx < cardListLen;cardListIdx++)
        {
			cardList[cardListIdx].Write(wnp);
        }
	}
}
