/*
 * Reply carrying only a status after header 2056/1008. Read consumes and drops the two header
 * shorts first.
 */
using Net.Package;
using System.Reflection;
namespace com.drateza.service.protocol.csproto
{
	[CustomLuaClass, Obfuscation(Exclude=true)]
	public class C2056_GC_CONVERT_FARMLAND_MORE : ProtocolBase
	{
		/// <summary>
		/// Header 2056 and 1008 joined as 2056*10000+1008.
		/// </summary>
		public const int CmdKey = 20561008;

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
			this.status = rnp.ReadShort();
		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{
			wnp.Write((short)2056);
			wnp.Write((short)1008);
			wnp.Write(this.status);
		}
	}
}
