/*
 * Message with header 2060/1002, followed by status, times, freeTimes, a long cdTime and tips, in
 * the same fixed order in both directions.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2060_GC_COLOSSEUM_SYSTEM : ProtocolBase
{
	/// <summary>
	/// 2060 * 10000 + 1002 = 20601002.
	/// </summary>
	public const int CmdKey = 20601002;
	public C2060_GC_COLOSSEUM_SYSTEM()
	{

	}

	public short status
	{
		get;
		set;
	}

	public int times
	{
		get;
		set;
	}

	public int freeTimes
	{
		get;
		set;
	}

	public long cdTime
	{
		get;
		set;
	}

	public int tips
	{
		get;
		set;
	}


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// cdTime is the only long field here, so Read uses ReadLong to mirror the long overload
		// that Write uses.
		status = rnp.ReadShort();		times = rnp.ReadInt();		freeTimes = rnp.ReadInt();		cdTime = rnp.ReadLong();		tips = rnp.ReadInt();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2060);
		wnp.Write((short)1002);
		wnp.Write(status);		wnp.Write(times);		wnp.Write(freeTimes);		wnp.Write(cdTime);		wnp.Write(tips);	}
}
