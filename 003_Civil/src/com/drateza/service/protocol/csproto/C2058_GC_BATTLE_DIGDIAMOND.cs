/*
 * Reply carrying only a status after header 2058/1004. Read consumes and drops the two header
 * shorts first.
 */
using Net.Package;
using System.Reflection;
namespace com.drateza.service.protocol.csproto
{
	[Obfuscation(Exclude=true), CustomLuaClass]
	public class C2058_GC_BATTLE_DIGDIAMOND : ProtocolBase
	{
		/// <summary>
		/// Header 2058 and 1004 joined as 2058*10000+1004.
		/// </summary>
		public const int CmdKey = 20581004;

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
			wnp.Write((short)2058);
			wnp.Write((short)1004);
			wnp.Write(this.status);
		}
	}
}
