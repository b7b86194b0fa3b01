/*
 * Request with no payload: Write sends only the header shorts 2054 and 1001, and Read consumes
 * those two shorts and discards them.
 */
using Net.Package;
using System.Reflection;
namespace com.drateza.service.protocol.csproto
{
	[Obfuscation(Exclude=true), CustomLuaClass]
	public class C2054_CG_RICH_DIAL_1001 : ProtocolBase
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
			wnp.Write((short)2054);
			wnp.Write((short)1001);
		}
	}
}
