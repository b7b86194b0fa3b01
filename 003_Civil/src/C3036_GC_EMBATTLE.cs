/*
 * Message with header 3036/1060, a short status and an int sword.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_GC_EMBATTLE : ProtocolBase
{
	/// <summary>
	/// 3036 * 10000 + 1060 = 30361060, matching the header in Write.
	/// </summary>
	public const int CmdKey = 30361060;
	public C3036_GC_EMBATTLE()
	{

	}

	public short status
	{
		get;
		set;
	}

	public int sword
	{
		get;
		set;
	}


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		status = rnp.ReadShort();		sword = rnp.ReadInt();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)3036);
		wnp.Write((short)1060);
		wnp.Write(status);		wnp.Write(sword);	}
}
