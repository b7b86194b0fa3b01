/*
 * Client request to compound an item from a template: Write sends the 2008/6003 header and the int
 * modelId, and Read skips the header to take modelId back.
 */
using Net.Package;
using System.Reflection;
using Net.TcpClient;

	/// <summary>
	/// 客户端自己合成兵书兵符
	/// </summary>
	[CustomLuaClassAttribute]
	[Obfuscation(Exclude = true)]
	public class C2008_CG_COMPOUND_6003 : ProtocolBase
	{
		public C2008_CG_COMPOUND_6003()
		{
			return;
		}

		//字段
		public int modelId{get;set;} //整数:模板Id


		[DoNotToLua]
		public override void Read(ReadNetPacket rnp)
		{	
			rnp.ReadShort();
			rnp.ReadShort();
			this.modelId = rnp.ReadInt();

		}

		[DoNotToLua]
		public override void Write(WriteNetPacket wnp)
		{	
			wnp.Write((short)2008);
			wnp.Write((short)6003);
			wnp.Write(modelId);

		}
	}
