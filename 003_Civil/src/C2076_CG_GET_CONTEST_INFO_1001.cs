/*
 * Message asking for one contest type: header shorts 2076 and 1001, then contestType as an int.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2076_CG_GET_CONTEST_INFO_1001 : ProtocolBase
{
	public C2076_CG_GET_CONTEST_INFO_1001()
	{

	}

	public int contestType
	{
		get;
		set;
	}


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// The header shorts are discarded before contestType is read, and their values are not
		// checked.
		contestType = rnp.ReadInt();	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2076);
		wnp.Write((short)1001);
		wnp.Write(contestType);	}
}
