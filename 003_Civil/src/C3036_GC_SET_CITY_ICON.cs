/*
 * Carries status, a counted list of listCityId entries, then iconId and time, framed by 3036 and
 * 1038.
 */
using System;
using Net.Package;
using System.Reflection;

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C3036_GC_SET_CITY_ICON:ProtocolBase
{
    /// <summary>
    /// 30361038 = 3036 × 10000 + 1038.
    /// </summary>
    public const int CmdKey = 30361038;
    public	short status{get;set;}	
	public	listCityId[]cityIdList{get;set;}	
	public	int iconId{get;set;}	
	public	int time{get;set;}	

	[DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        // The list sits between status and iconId, so every entry must be read before iconId; a
        // count of 0 gives an empty array.
        int cityIdListLen = rnp.ReadShort();
		cityIdList = new listCityId[cityIdListLen];
        for(int cityIdListIdx = 0;cityIdListIdx < cityIdListLen;cityIdListIdx++)
        {
			cityIdList[cityIdListIdx] = new listCityId();
			cityIdList[cityIdListIdx].Read(rnp);
        }
        iconId = rnp.ReadInt();
        time = rnp.ReadInt();
	}

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)3036);
        wnp.Write((Int16)1038);
        wnp.Write(status);
        // A null cityIdList is written as count 0, keeping iconId and time at the offsets Read
        // expects.
        int cityIdListLen = cityIdList == null?0:cityIdList.Length;
        wnp.Write((Int16)cityIdListLen);
        for(int cityIdListIdx = 0;cityIdListIdx < cityIdListLen;cityIdListIdx++)
        {
			cityIdList[cityIdListIdx].Write(wnp);
        }
        wnp.Write(iconId);
        wnp.Write(time);
	}
}
