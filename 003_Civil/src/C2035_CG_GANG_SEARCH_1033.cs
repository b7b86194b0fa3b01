/*
 * Builds the request for command 2035/1033, which carries one string after the two-short header.
 * Read and Write keep the same order.
 */
using Net.Package;

// 搜索社团(2035,1033)客户端->服务端
[CustomLuaClass]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2035_CG_GANG_SEARCH_1033 : ProtocolBase {
	public C2035_CG_GANG_SEARCH_1033() { }

	public string searchInfo {
		get; set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		// The header values are thrown away unchecked, so the packet passed in must already be of
		// this command.
		rnp.ReadShort();
		rnp.ReadShort();

		searchInfo = rnp.ReadString();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2035);
		wnp.Write((short)1033);

		wnp.Write(searchInfo);
	}
}
