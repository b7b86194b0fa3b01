/*
 * Client message to a GM: after the 2026/8036 header it sends four strings, type, msg, name and
 * contact, and Read takes them back in the same order.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// GM留言协议
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2026_CG_GM_MSG_8036 : ProtocolBase
	{
		public C2026_CG_GM_MSG_8036()
		{
			return;
		}

		//字段
		public string type{get;set;} //内容:留言类型

		public string msg{get;set;} //内容:留言内容

		public string name{get;set;} //内容:昵称

		public string contact{get;set;} //内容:联系方式


		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{	
			rnp.ReadShort();
			rnp.ReadShort();
			// All four fields share one type, so swapping any two reads would silently put one
			// string into another field.
			this.type = rnp.ReadString();

			this.msg = rnp.ReadString();

			this.name = rnp.ReadString();

			this.contact = rnp.ReadString();

		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{	
			wnp.Write((short)2026);
			wnp.Write((short)8036);
			wnp.Write(type);

			wnp.Write(msg);

			wnp.Write(name);

			wnp.Write(contact);

		}
	}
