/*
 * Carries the server notice that adds a scene skill: status, three integer ids and an x, y
 * position, read and written in one fixed order after a header of module 2002 and command 1014.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 协议:服务器通知客户端增加场景技能
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2002_GC_ADD_SCENE_SKILL : ProtocolBase
	{
		public C2002_GC_ADD_SCENE_SKILL()
		{
			return;
		}

		//常量
		public const int CmdKey = 20021014;//协议名字

		//字段
		public short status{get;set;} //整数:状态

		public int visualId{get;set;} //整数:visualId

		public int controlId{get;set;} //整数:控制器器Id

		public int visualModelId{get;set;} //整数:场景技能Id

		public float x{get;set;} //数值:当前x坐标

		public float y{get;set;} //数值:当前y坐标


		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{	
			// These two shorts are the module and command header; Read drops them, so the fields
			// must follow in exactly Write's order.
			rnp.ReadShort();
			rnp.ReadShort();
			this.status = rnp.ReadShort();

			this.visualId = rnp.ReadInt();

			this.controlId = rnp.ReadInt();

			this.visualModelId = rnp.ReadInt();

			this.x = rnp.ReadFloat();

			this.y = rnp.ReadFloat();

		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{	
			// The two header shorts fold into CmdKey: 2002 * 10000 + 1014 = 20021014.
			wnp.Write((short)2002);
			wnp.Write((short)1014);
			wnp.Write(status);

			wnp.Write(visualId);

			wnp.Write(controlId);

			wnp.Write(visualModelId);

			wnp.Write((float)this.x);

			wnp.Write((float)this.y);

		}
	}
