/*
 * Builds the reply 2035/1060, with a short status and a short-counted list of listGang entries.
 * Its layout is the same as the 2035/1034 search reply.
 */
using Net.Package;

// 其他社团(2035,1060)服务端->客户端
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_OTHER_GANGS : ProtocolBase {
	public C2035_GC_OTHER_GANGS() { }

	// 协议标识
	public const int CmdKey = 20351060;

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
		// Read always replaces gangList with a new array sized by this count, so the result is
		// never null.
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
		wnp.Write((short)1060);

		wnp.Write(status);
		// A null gangList is written as count 0. The short cast limits the list to 32767 entries.
		int gangListLength = gangList == null ? 0 : gangList.Length;
		wnp.Write((short)gangListLength);
		for (int i = 0; i < gangListLength; i++) {
			gangList[i].Write(wnp);
		}
	}
}
