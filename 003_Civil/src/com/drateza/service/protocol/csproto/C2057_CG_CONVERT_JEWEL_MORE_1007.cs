/*
 * Request with no payload: Write sends only the header shorts 2057 and 1007, and Read consumes
 * those two shorts and discards them.
 */
using Net.Package;
using System.Reflection;
namespace com.drateza.service.protocol.csproto
{
	[CustomLuaClass, Obfuscation(Exclude=true)]
	public class C2057_CG_CONVERT_JEWEL_MORE_1007 : ProtocolBase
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
			wnp.Write((short)2057);
			wnp.Write((short)1007);
		}
	}
}
