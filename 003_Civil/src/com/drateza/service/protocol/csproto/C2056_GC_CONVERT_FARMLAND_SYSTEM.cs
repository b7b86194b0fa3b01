/*
 * Reply holding a status and then two ints, times and freeTimes, after header 2056/1002. Read and
 * Write take the fields in the same order, so any added field must go into both at the same place.
 */
using Net.Package;
using System.Reflection;
namespace com.drateza.service.protocol.csproto
{
	[Obfuscation(Exclude=true), CustomLuaClass]
	public class C2056_GC_CONVERT_FARMLAND_SYSTEM : ProtocolBase
	{
		/// <summary>
		/// Header 2056 and 1002 joined as 2056*10000+1002.
		/// </summary>
		public const int CmdKey = 20561002;

		public short status
		{
			get;
			set;
		}

		public int times
		{
			get;
			set;
		}

		public int freeTimes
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
			this.times = rnp.ReadInt();
			this.freeTimes = rnp.ReadInt();
		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{
			wnp.Write((short)2056);
			wnp.Write((short)1002);
			wnp.Write(this.status);
			wnp.Write(this.times);
			wnp.Write(this.freeTimes);
		}
	}
}
