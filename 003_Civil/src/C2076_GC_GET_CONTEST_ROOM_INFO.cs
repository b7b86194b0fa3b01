  /// <summary>
  /// Builds a reply with header 2076/1006 and a long fixed body: status as a short, three ints
  /// (contestType, loopCount, roomIndex), three longs (nextFightTime, embattleEndTime,
  /// guessEndTime), three more ints, then a counted list of listRoomContester entries. Read skips
  /// the header and follows Write's order field by field, and the list comes last in both. Any
  /// width or order change must be made on both sides at once.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2076_GC_GET_CONTEST_ROOM_INFO : Net.Package.ProtocolBase {
	/// <summary>
	/// 2076 * 10000 + 1006 = 20761006, the two header shorts joined as decimal digits.
	/// </summary>
	public const int CmdKey = 20761006;

    public C2076_GC_GET_CONTEST_ROOM_INFO() {
	}

    public short		 status      		{ get; set; }
    public int   		 contestType   		{ get; set; }
    public int   		 loopCount		    { get; set; }
    public int   		 roomIndex		    { get; set; }
    public long  		 nextFightTime   	{ get; set; }
    public long  		 embattleEndTime   	{ get; set; }
    public long  		 guessEndTime       { get; set; }
    public int   		 leftGuessCount     { get; set; }
    public int   		 guessGoldReward    { get; set; }
    public int   		 isReceiveReward    { get; set; }
    public listRoomContester[] roomContesterList     { get; set; }
        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        rnp.ReadShort();
        rnp.ReadShort();

		status		        = rnp.ReadShort();
		contestType	        = rnp.ReadInt();
        loopCount	        = rnp.ReadInt();
        roomIndex	        = rnp.ReadInt();
        // The three time values are longs, read in a run. A change to ReadInt here would shift
        // leftGuessCount and everything after it.
        nextFightTime	    = rnp.ReadLong();
        embattleEndTime	    = rnp.ReadLong();
        guessEndTime	    = rnp.ReadLong();
        leftGuessCount	    = rnp.ReadInt();
        guessGoldReward	    = rnp.ReadInt();
        isReceiveReward	    = rnp.ReadInt();
        // The contester count is a short that follows the last int field; the array is sized from
        // it even when it is 0.
        int roomContesterListCount = rnp.ReadShort();
        roomContesterList = new listRoomContester[roomContesterListCount];
        
        for (int i = 0; i < roomContesterListCount; i++) {
          // Each entry reads its own bytes in turn, so the entries appear on the wire in array
          // order.
          roomContesterList[i] = new listRoomContester(); 
          roomContesterList[i].Read(rnp);
        }
	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2076);
        wnp.Write((short)1006);

		wnp.Write(status);
		wnp.Write(contestType);
		wnp.Write(loopCount);
		wnp.Write(roomIndex);
		wnp.Write(nextFightTime);
		wnp.Write(embattleEndTime);
		wnp.Write(guessEndTime);
		wnp.Write(leftGuessCount);
		wnp.Write(guessGoldReward);
		wnp.Write(isReceiveReward);
		// A null list is written as count 0, which the receiver turns into an empty array.
		var roomContesterListCount = roomContesterList == null ? 0 : roomContesterList.Length;
		wnp.Write((short)roomContesterListCount);
        for(int i = 0; i < roomContesterListCount; i++) {
		  roomContesterList[i].Write(wnp);
        }
	}
  }
