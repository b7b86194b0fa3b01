/*
 * Reads and writes the dig-diamond battle result: after the 2058, 1005 header come status (Int16),
 * damage (Int64) and percentage (Double), in that order. The properties are declared after the
 * methods, which does not affect the wire order; only Read and Write set it.
 */
using System;
using System.Reflection;
using Net.Package;

/// <summary>
/// 挖钻石战斗结算(20581005)
/// </summary>
[CustomLuaClass]
[System.Reflection.ObfuscationAttribute(Exclude = true)]
public class C2058_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH : ProtocolBase
{
	public const int CmdKey = 20581005;
	
	public C2058_GC_BATTLE_DIGDIAMOND_FIGHT_FINSH()
	{
	}
	
	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.damage = rnp.ReadLong();
		this.percentage = rnp.ReadDouble();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((Int16)2058);
		wnp.Write((Int16)1005);
		//战斗结果(0:输，1：赢)
		wnp.Write(this.status);
		//伤害纪录
		wnp.Write(this.damage);
		//伤害百分比
		wnp.Write(this.percentage);
	}
	
	//战斗结果(0:输，1：赢)
	public Int16 status
	{
		get;
		set;
	}
	
	//伤害纪录
	public Int64 damage
	{
		get;
		set;
	}
	
	//伤害百分比
	public Double percentage
	{
		get;
		set;
	}
}
