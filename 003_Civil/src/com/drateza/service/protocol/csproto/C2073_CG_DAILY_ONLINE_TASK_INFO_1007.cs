/*
 * Request whose only payload is an int typeId after header 2073/1007. Read skips the two header
 * shorts before taking the value.
 */
using Net.Package;
using System.Reflection;
namespace com.drateza.service.protocol.csproto
{
	[CustomLuaClass, Obfuscation(Exclude=true)]
	public class C2073_CG_DAILY_ONLINE_TASK_INFO_1007 : ProtocolBase
	{
		public int typeId
		{
			get;
			set;
		}

		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{
			rnp.ReadShort();
			rnp.ReadShort();
			this.typeId = rnp.ReadInt();
		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{
			wnp.Write((short)2073);
			wnp.Write((short)1007);
			wnp.Write(this.typeId);
		}
	}
}
