/*
 * Carries city state fields, status, cityId, an isAttack byte, playerId, two icon ids,
 * castellanName, protectEndTime and strategosId, framed by 3036 and 1030. Read takes them in
 * exactly the order Write emits.
 */
using System;
using Net.Package;
using System.Reflection;

[Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C3036_GC_PUSH_CITY_STATE:ProtocolBase
{
    /// <summary>
    /// 30361030 = 3036 × 10000 + 1030.
    /// </summary>
    public const int CmdKey = 30361030;
    public	short status{get;set;}	
	public	int cityId{get;set;}	
	public	byte isAttack{get;set;}	
	public	long playerId{get;set;}	
	public	int iconId{get;set;}	
	public	string castellanName{get;set;}	
	public	int cityIconId{get;set;}	
	public	int protectEndTime{get;set;}	
	public	int strategosId{get;set;}	

	[DoNotToLua]
    public override void Read(ReadNetPacket rnp)
    {
        rnp.ReadShort();
        rnp.ReadShort();
        status = rnp.ReadShort();
        cityId = rnp.ReadInt();
        isAttack = rnp.ReadByte();
        // playerId is a long, read after the one-byte isAttack.
        playerId = rnp.ReadLong();
        iconId = rnp.ReadInt();
        castellanName = rnp.ReadString();
        // cityIconId is a separate int from iconId and comes after the castellanName string.
        cityIconId = rnp.ReadInt();
        protectEndTime = rnp.ReadInt();
        strategosId = rnp.ReadInt();
	}

	[DoNotToLua]
    public override void Write(WriteNetPacket wnp)
    {
        wnp.Write((Int16)3036);
        wnp.Write((Int16)1030);
        wnp.Write(status);
        wnp.Write(cityId);
        wnp.Write(isAttack);
        wnp.Write(playerId);
        wnp.Write(iconId);
        wnp.Write(castellanName);
        wnp.Write(cityIconId);
        wnp.Write(protectEndTime);
        wnp.Write(strategosId);
	}
}
