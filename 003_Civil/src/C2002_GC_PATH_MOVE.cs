/*
 * Server counterpart of the path move request: after the 2002/1008 header it carries status,
 * visualId and a count-prefixed list of path points, each point reading or writing itself on the
 * same packet.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 协议:服务器通知客户端进行路径移动
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2002_GC_PATH_MOVE : ProtocolBase
	{
		public C2002_GC_PATH_MOVE()
		{
			return;
		}

		//常量
		public const int CmdKey = 20021008;//协议名字

		//字段
		public short status{get;set;} //整数:状态

		public int visualId{get;set;} //整数:visualId

		public listPath[] pathList{get;set;} //列表:移动路径


		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{	
			rnp.ReadShort();
			rnp.ReadShort();
			this.status = rnp.ReadShort();

			this.visualId = rnp.ReadInt();
			// A count of 0 yields an empty array; the list ends the message, so nothing is read
			// after the last point.
			int pathListCount = rnp.ReadShort(); //获取pathList大小
			this.pathList = new listPath[pathListCount];
			for(int i2=0;i2<pathListCount;i2++)
			{
				this.pathList[i2] = new listPath();
				this.pathList[i2].Read(rnp);
			}

		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{	
			// Matches CmdKey: 2002 * 10000 + 1008 = 20021008.
			wnp.Write((short)2002);
			wnp.Write((short)1008);
			wnp.Write(status);

			wnp.Write(visualId);
			int pathListLength = this.pathList == null ? 0 : this.pathList.Length; //此处做判空特殊处理
			wnp.Write((short)pathListLength);
			for(int i2=0;i2<pathListLength;i2++)
			{
				this.pathList[i2].Write(wnp);
			}

		}
	}
