/*
 * Builds the reply 2035/1052. After the two header shorts it carries a short status, then the
 * gang's id, icon, name, level, leader name, member count and maximum, and cont, then a
 * short-counted list of listLog entries. Read consumes exactly the sequence Write produces.
 */
using Net.Package;

// 社团大厅信息(2035,1052)服务端->客户端
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_GET_GANG_HALL : ProtocolBase {
	public C2035_GC_GET_GANG_HALL() { }

	// 协议标识
	public const int CmdKey = 20351052;

	public short status {
		get; set;
	}

	public long gangId {
		get; set;
	}

	public int iconId {
		get; set;
	}

	public string gangName {
		get; set;
	}

	public int gangLevel {
		get; set;
	}

	public string leaderName {
		get; set;
	}

	public short gangNum {
		get; set;
	}

	public short gangMaxNum {
		get; set;
	}

	public int cont {
		get; set;
	}

	public listLog[] logList {
		get; set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();
		gangId = rnp.ReadLong();
		iconId = rnp.ReadInt();
		gangName = rnp.ReadString();
		gangLevel = rnp.ReadInt();
		leaderName = rnp.ReadString();
		// gangNum and gangMaxNum are shorts on the wire, not ints, so their widths must match the
		// sender.
		gangNum = rnp.ReadShort();
		gangMaxNum = rnp.ReadShort();
		cont = rnp.ReadInt();
		// The log count is read as a short before the entries. Each listLog reads its own body
		// from the packet in turn.
		int logListLength = rnp.ReadShort();
		logList = new listLog[logListLength];
		for (int i = 0; i < logListLength; i++) {
			logList[i] = new listLog();
			logList[i].Read(rnp);
		}
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2035);
		wnp.Write((short)1052);

		wnp.Write(status);
		wnp.Write(gangId);
		wnp.Write(iconId);
		wnp.Write(gangName);
		wnp.Write(gangLevel);
		wnp.Write(leaderName);
		wnp.Write(gangNum);
		wnp.Write(gangMaxNum);
		wnp.Write(cont);
		// A null logList is written as 0 entries. The short cast limits the list to 32767 entries,
		// and every element must be non-null.
		int logListLength = logList == null ? 0 : logList.Length;
		wnp.Write((short)logListLength);
		for (int i = 0; i < logListLength; i++) {
			logList[i].Write(wnp);
		}
	}
}
