/*
 * Builds the reply 2035/1058. It carries a short status, the shorts gangNum and gangMaxNum, an int
 * leftCount, then a short-counted list of listMember entries. Read and Write walk the fields in
 * the same order.
 */
using Net.Package;

// 成员信息(2035,1058)服务端->客户端
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2035_GC_GET_MEMBERS : ProtocolBase {
	public C2035_GC_GET_MEMBERS() { }

	// 协议标识
	public const int CmdKey = 20351058;

	public short status {
		get; set;
	}

	public short gangNum {
		get; set;
	}

	public short gangMaxNum {
		get; set;
	}

	public int leftCount {
		get; set;
	}

	public listMember[] memberList {
		get; set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		status = rnp.ReadShort();
		gangNum = rnp.ReadShort();
		gangMaxNum = rnp.ReadShort();
		leftCount = rnp.ReadInt();
		// Each listMember is created and filled from the packet in turn. A count of 0 gives an
		// empty array.
		int memberListLength = rnp.ReadShort();
		memberList = new listMember[memberListLength];
		for (int i = 0; i < memberListLength; i++) {
			memberList[i] = new listMember();
			memberList[i].Read(rnp);
		}
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2035);
		wnp.Write((short)1058);

		wnp.Write(status);
		wnp.Write(gangNum);
		wnp.Write(gangMaxNum);
		wnp.Write(leftCount);
		// A null memberList is sent as 0 entries. The count must fit in a short, and no element
		// may be null.
		int memberListLength = memberList == null ? 0 : memberList.Length;
		wnp.Write((short)memberListLength);
		for (int i = 0; i < memberListLength; i++) {
			memberList[i].Write(wnp);
		}
	}
}
