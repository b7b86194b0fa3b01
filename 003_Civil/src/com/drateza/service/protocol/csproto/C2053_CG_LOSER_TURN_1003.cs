/*
 * Request with no payload: Write sends only the header shorts 2053 and 1003, and Read consumes
 * those two shorts and discards them.
 */
using Net.Package;
using System.Reflection;
namespace com.drateza.service.protocol.csproto
{
	[CustomLuaClass, Obfuscation(Exclude=true)]
	public class C2053_CG_LOSER_TURN_1003 : ProtocolBase
	{
		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{
			rnp.ReadShort();
			rnp.ReadShort();
		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{
			wnp.Write((short)2053);
			wnp.Write((short)1003);
		}
	}
}
