/*
 * Builds the client's path move request: Write emits module 2002 and command 1007, then visualId
 * and a count-prefixed list of path points, while Read consumes that same layout after discarding
 * the two header shorts.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 客户端自己移动 1007 协议点路径
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2002_CG_PATH_MOVE_1007 : ProtocolBase
	{
		public C2002_CG_PATH_MOVE_1007()
		{
			return;
		}

		//字段
		public int visualId{get;set;} //整数:visualId

		public listPath[] pathList{get;set;} //列表:移动路径


		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{	
			rnp.ReadShort();
			rnp.ReadShort();
			this.visualId = rnp.ReadInt();
			int pathListCount = rnp.ReadShort(); //获取pathList大小
			this.pathList = new listPath[pathListCount];
			for(int i1=0;i1<pathListCount;i1++)
			{
				this.pathList[i1] = new listPath();
				this.pathList[i1].Read(rnp);
			}

		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{	
			wnp.Write((short)2002);
			wnp.Write((short)1007);
			wnp.Write(visualId);
			// A null pathList goes out as a zero count and comes back as an empty array; the count
			// is a 16-bit short, so the list must stay within short range.
			int pathListLength = this.pathList == null ? 0 : this.pathList.Length; //此处做判空特殊处理
			wnp.Write((short)pathListLength);
			for(int i1=0;i1<pathListLength;i1++)
			{
				this.pathList[i1].Write(wnp);
			}

		}
	}
