/*
 * Carries the server notice to remove a visual: after the 2002/1005 header come a short status and
 * the int visualId, read and written in that order.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 协议:服务器通知客户端删除此visualModel
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2002_GC_DELETE_VISUAL : ProtocolBase
	{
		public C2002_GC_DELETE_VISUAL()
		{
			return;
		}

		//常量
		public const int CmdKey = 20021005;//协议名字

		//字段
		public short status{get;set;} //整数:状态

		public int visualId{get;set;} //整数:visualId


		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{	
			rnp.ReadShort();
			rnp.ReadShort();
			this.status = rnp.ReadShort();

			this.visualId = rnp.ReadInt();

		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{	
			// Matches CmdKey: 2002 * 10000 + 1005 = 20021005.
			wnp.Write((short)2002);
			wnp.Write((short)1005);
			wnp.Write(status);

			wnp.Write(visualId);

		}
	}
