/*
 * Reply holding a status, two ints (times, freeTimes) and a long cdTime, after header 2058/1002.
 * Read and Write walk these fields in one fixed order, and the long must stay last for the two
 * sides to line up.
 */
using Net.Package;
using System.Reflection;
namespace com.drateza.service.protocol.csproto
{
	[CustomLuaClass, Obfuscation(Exclude=true)]
	public class C2058_GC_BATTLE_DIGDIAMOND_SYSTEM : ProtocolBase
	{
		/// <summary>
		/// Header 2058 and 1002 joined as 2058*10000+1002.
		/// </summary>
		public const int CmdKey = 20581002;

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

		public long cdTime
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
			// The long is read with ReadLong, matching the Write(long) overload chosen below for
			// cdTime.
			this.cdTime = rnp.ReadLong();
		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{
			wnp.Write((short)2058);
			wnp.Write((short)1002);
			wnp.Write(this.status);
			wnp.Write(this.times);
			wnp.Write(this.freeTimes);
			wnp.Write(this.cdTime);
		}
	}
}
