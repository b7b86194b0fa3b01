/*
 * Reply holding a status and a one-byte index, sent after header 2057/1006, with Read and Write
 * keeping the same order.
 */
using Net.Package;
using System.Reflection;
namespace com.drateza.service.protocol.csproto
{
	[Obfuscation(Exclude=true), CustomLuaClass]
	public class C2057_GC_CONVERT_JEWEL_ONE : ProtocolBase
	{
		/// <summary>
		/// Header 2057 and 1006 joined as 2057*10000+1006.
		/// </summary>
		public const int CmdKey = 20571006;

		public short status
		{
			get;
			set;
		}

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
			this.status = rnp.ReadShort();
			this.index = rnp.ReadByte();
		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{
			wnp.Write((short)2057);
			wnp.Write((short)1006);
			wnp.Write(this.status);
			wnp.Write(this.index);
		}
	}
}
