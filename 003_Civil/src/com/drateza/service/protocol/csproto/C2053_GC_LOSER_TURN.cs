/*
 * Reply holding a status and a one-byte index, sent after header 2053/1004, with Read and Write
 * keeping the same order.
 */
using Net.Package;
using System.Reflection;
namespace com.drateza.service.protocol.csproto
{
	[CustomLuaClass, Obfuscation(Exclude=true)]
	public class C2053_GC_LOSER_TURN : ProtocolBase
	{
		/// <summary>
		/// Header 2053 and 1004 joined as 2053*10000+1004.
		/// </summary>
		public const int CmdKey = 20531004;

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
			wnp.Write((short)2053);
			wnp.Write((short)1004);
			wnp.Write(this.status);
			wnp.Write(this.index);
		}
	}
}
