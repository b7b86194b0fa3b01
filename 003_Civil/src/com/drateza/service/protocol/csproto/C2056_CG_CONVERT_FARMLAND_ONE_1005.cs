/*
 * Request whose only payload is a one-byte index after header 2056/1005. Read skips the two header
 * shorts before taking the index.
 */
using Net.Package;
using System.Reflection;
namespace com.drateza.service.protocol.csproto
{
	[CustomLuaClass, Obfuscation(Exclude=true)]
	public class C2056_CG_CONVERT_FARMLAND_ONE_1005 : ProtocolBase
	{
		public byte index
		{
			get;
			set;
		}

		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{
			rnp.ReadShort();
			rnp.ReadShort();
			this.index = rnp.ReadByte();
		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{
			wnp.Write((short)2056);
			wnp.Write((short)1005);
			wnp.Write(this.index);
		}
	}
}
