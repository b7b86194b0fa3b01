/*
 * Message with header 2076/1002, then status, contestCount, contestType and roomIndex, followed by
 * a short count and that many listContestRoom records. Each record is handled by its own Read and
 * Write.
 */
using System.Reflection;
using Net.Package;

[CustomLuaClass]
[Obfuscation(Exclude = true)]
public class C2076_GC_GET_CONTEST_INFO : ProtocolBase
{
	/// <summary>
	/// 2076 * 10000 + 1002 = 20761002.
	/// </summary>
	public const int CmdKey = 20761002;
	public C2076_GC_GET_CONTEST_INFO()
	{

	}

	public short status
	{
		get;
		set;
	}

	public int contestCount
	{
		get;
		set;
	}

	public int contestType
	{
		get;
		set;
	}

	public int roomIndex
	{
		get;
		set;
	}

	public listContestRoom[] contestRoomList
	{
		get;
		set;
	}


	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		// The array length comes from the short read last on this line, and the code never ties it
		// to the separate int contestCount.
		status = rnp.ReadShort();		contestCount = rnp.ReadInt();		contestType = rnp.ReadInt();		roomIndex = rnp.ReadInt();		int count1250 = rnp.ReadShort();
		contestRoomList = new listContestRoom[count1250];
		for (int i = 0; i < count1250; i++)
		{
			contestRoomList[i] = new listContestRoom();
			contestRoomList[i].Read( rnp );
		}	}
	
	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2076);
		wnp.Write((short)1002);
		// A null contestRoomList goes out as count 0, which Read turns back into an empty array.
		wnp.Write(status);		wnp.Write(contestCount);		wnp.Write(contestType);		wnp.Write(roomIndex);		int count1251 = contestRoomList == null ? 0 : contestRoomList.Length;
		wnp.Write((short)count1251);
		for (int i = 0; i < count1251; i++)
		{
			contestRoomList[i].Write( wnp );
		}	}
}
