/*
 * Reply holding a status, an int dialModelId and a one-byte index, in that order after header
 * 2054/1005. Read and Write must keep this order in step.
 */
using Net.Package;
using System.Reflection;
namespace com.drateza.service.protocol.csproto
{
	[CustomLuaClass, Obfuscation(Exclude=true)]
	public class C2054_GC_RICH_REPLACE_DIAL : ProtocolBase
	{
		/// <summary>
		/// Header 2054 and 1005 joined as 2054*10000+1005.
		/// </summary>
		public const int CmdKey = 20541005;

		public short status
		{
			get;
			set;
		}

		public int dialModelId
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
			this.dialModelId = rnp.ReadInt();
			this.index = rnp.ReadByte();
		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{
			wnp.Write((short)2054);
			wnp.Write((short)1005);
			wnp.Write(this.status);
			wnp.Write(this.dialModelId);
			wnp.Write(this.index);
		}
	}
}
