/*
 * Message holding just a short status after header shorts 3036 and 1062.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_GC_FIGHT_CONSUME_BUY : ProtocolBase
{
	/// <summary>
	/// 3036 * 10000 + 1062 = 30361062, the pair that Write emits first.
	/// </summary>
	public const int CmdKey = 30361062;
	public C3036_GC_FIGHT_CONSUME_BUY()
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
		wnp.Write((short)1062);
		wnp.Write(status);	}
}
