/*
 * Builds the reply 2035/1034 with a short status and a list of listGang entries. The list travels
 * as a short count followed by each entry's own Read/Write body.
 */
using Net.Package;

// 搜索社团(2035,1034)服务端->客户端
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_GANG_SEARCH : ProtocolBase {
	public C2035_GC_GANG_SEARCH() { }

	// 协议标识
	public const int CmdKey = 20351034;

	public short status {
		get; set;
	}

	public listGang[] gangList {
		get; set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();
		// Read always builds a new array, so a count of 0 yields an empty array, never null.
		int gangListLength = rnp.ReadShort();
		gangList = new listGang[gangListLength];
		for (int i = 0; i < gangListLength; i++) {
			gangList[i] = new listGang();
			gangList[i].Read(rnp);
		}
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2035);
		wnp.Write((short)1034);

		wnp.Write(status);
		// A null gangList goes out as count 0. The count is cast to short, so the list must stay
		// at or below 32767 entries, with no null elements.
		int gangListLength = gangList == null ? 0 : gangList.Length;
		wnp.Write((short)gangListLength);
		for (int i = 0; i < gangListLength; i++) {
			gangList[i].Write(wnp);
		}
	}
}
