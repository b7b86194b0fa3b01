/*
 * Message holding one int, buyNum, after header shorts 3036 and 1061.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C3036_CG_FIGHT_CONSUME_BUY_1061 : ProtocolBase
{
	public C3036_CG_FIGHT_CONSUME_BUY_1061()
	{

	}

	public int buyNum
	{
		get;
		set;
	}


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// The header shorts are consumed and dropped before buyNum is read.
		buyNum = rnp.ReadInt();	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)3036);
		wnp.Write((short)1061);
		wnp.Write(buyNum);	}
}
