/*
 * Server notice that a monster has stopped, carrying status, visualId and the stop position as
 * floats after a 2002/1009 header; Read skips the header and takes the fields in Write's order.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 协议:服务器通知客户端怪物停止
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2002_GC_SERVER_STOP : ProtocolBase
	{
		public C2002_GC_SERVER_STOP()
		{
			return;
		}

		//常量
		public const int CmdKey = 20021009;//协议名字

		//字段
		public short status{get;set;} //整数:状态

		public int visualId{get;set;} //整数:怪物visualId

		public float currentX{get;set;} //数值:当前坐标x

		public float currentY{get;set;} //数值:当前坐标y


		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{	
			rnp.ReadShort();
			rnp.ReadShort();
			this.status = rnp.ReadShort();

			this.visualId = rnp.ReadInt();

			this.currentX = rnp.ReadFloat();

			this.currentY = rnp.ReadFloat();

		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{	
			// The payload is the same as the 1004 stop message; only this command number and
			// CmdKey, 2002 * 10000 + 1009 = 20021009, tell them apart.
			wnp.Write((short)2002);
			wnp.Write((short)1009);
			wnp.Write(status);

			wnp.Write(visualId);

			wnp.Write((float)this.currentX);

			wnp.Write((float)this.currentY);

		}
	}
