/*
 * Message with header 3036/1054, a short status and an int cityId.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_GC_PUSH_ADD_REVENUE : ProtocolBase
{
	/// <summary>
	/// 3036 * 10000 + 1054 = 30361054, matching the pair that Write emits.
	/// </summary>
	public const int CmdKey = 30361054;
	public C3036_GC_PUSH_ADD_REVENUE()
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
		wnp.Write((short)1054);
		wnp.Write(status);		wnp.Write(cityId);	}
}
