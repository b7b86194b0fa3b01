/*
 * Message with header 3036/1056, a short status and an int cityId.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_GC_GIVE_UP_CITY : ProtocolBase
{
	/// <summary>
	/// 3036 * 10000 + 1056 = 30361056, matching the header shorts in Write.
	/// </summary>
	public const int CmdKey = 30361056;
	public C3036_GC_GIVE_UP_CITY()
	{

	}

	public short status
	{
		get;
		set;
	}

	public int cityId
	{
		get;
		set;
	}


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		status = rnp.ReadShort();		cityId = rnp.ReadInt();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)3036);
		wnp.Write((short)1056);
		wnp.Write(status);		wnp.Write(cityId);	}
}
