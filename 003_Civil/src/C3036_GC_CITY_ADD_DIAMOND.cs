/*
 * Message containing only a short status after header shorts 3036 and 1042.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_GC_CITY_ADD_DIAMOND : ProtocolBase
{
	/// <summary>
	/// 3036 * 10000 + 1042 = 30361042, the module and command that Write sends.
	/// </summary>
	public const int CmdKey = 30361042;
	public C3036_GC_CITY_ADD_DIAMOND()
	{

	}

	public short status
	{
		get;
		set;
	}


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		status = rnp.ReadShort();	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)3036);
		wnp.Write((short)1042);
		wnp.Write(status);	}
}
