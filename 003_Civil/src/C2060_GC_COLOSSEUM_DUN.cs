/*
 * Message holding only a short status after header shorts 2060 and 1004.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2060_GC_COLOSSEUM_DUN : ProtocolBase
{
	/// <summary>
	/// 2060 * 10000 + 1004 = 20601004, the same pair that Write sends first.
	/// </summary>
	public const int CmdKey = 20601004;
	public C2060_GC_COLOSSEUM_DUN()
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
		wnp.Write((short)2060);
		wnp.Write((short)1004);
		wnp.Write(status);	}
}
