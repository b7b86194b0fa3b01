/*
 * Result message with header 2060/1008, followed by a short status, an int modelId and a single
 * byte fightResult.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2060_GC_COLOSSEUM_DUN_RESULT : ProtocolBase
{
	/// <summary>
	/// 2060 * 10000 + 1008 = 20601008.
	/// </summary>
	public const int CmdKey = 20601008;
	public C2060_GC_COLOSSEUM_DUN_RESULT()
	{

	}

	public short status
	{
		get;
		set;
	}

	public int modelId
	{
		get;
		set;
	}

	public byte fightResult
	{
		get;
		set;
	}


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// fightResult uses ReadByte to match the byte that Write emits.
		status = rnp.ReadShort();		modelId = rnp.ReadInt();		fightResult = rnp.ReadByte();
	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2060);
		wnp.Write((short)1008);
		wnp.Write(status);		wnp.Write(modelId);		wnp.Write(fightResult);	}
}
