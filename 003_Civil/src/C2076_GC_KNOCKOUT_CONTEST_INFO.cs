  /// <summary>
  /// Builds a reply with header 2076/1004 that mixes fixed-width fields with two strings: status,
  /// contestType, iconId, name, serverName, rank, nextFightTime, leftPlayerCount, playerCount, then
  /// a counted listContester list. Read skips the header and takes every field in Write's order, so
  /// the strings must be read exactly where they were written.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2076_GC_KNOCKOUT_CONTEST_INFO : Net.Package.ProtocolBase {
	/// <summary>
	/// 2076 * 10000 + 1004 = 20761004; this shares 1004 with the 2055 reply but differs in the
	/// first header short.
	/// </summary>
	public const int CmdKey = 20761004;

    public C2076_GC_KNOCKOUT_CONTEST_INFO() {
	}

    public short		status    		{ get; set; }
    public int   		contestType   	{ get; set; }
    public int   		iconId    		{ get; set; }
    public string  		name    		{ get; set; }
    public string  		serverName    	{ get; set; }
    public int   		rank    		{ get; set; }
    public long  		nextFightTime   { get; set; }
    public int   		leftPlayerCount { get; set; }
    public int   		playerCount     { get; set; }
    public listContester[] contesterList { get; set; }
        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        rnp.ReadShort();
        rnp.ReadShort();

		status		    = rnp.ReadShort();
		contestType	    = rnp.ReadInt();
		iconId	        = rnp.ReadInt();
		// name and serverName sit between iconId and rank, so the string reads must stay in this
		// position for rank and the later fields to line up.
		name            = rnp.ReadString();
		serverName      = rnp.ReadString();
		rank	        = rnp.ReadInt();
		nextFightTime	= rnp.ReadLong();
		leftPlayerCount	= rnp.ReadInt();
		playerCount	    = rnp.ReadInt();
		// The list count is a short read after playerCount, and the array is always allocated from
		// it.
		int contesterListCount = rnp.ReadShort();
        contesterList = new listContester[contesterListCount];
        
		for (int i = 0; i < contesterListCount; i++) {
		  contesterList[i] = new listContester(); 
          contesterList[i].Read(rnp);
        }
	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2076);
        wnp.Write((short)1004);

		wnp.Write(status);
		wnp.Write(contestType);
		wnp.Write(iconId);
		wnp.Write(name);
		wnp.Write(serverName);
		wnp.Write(rank);
		wnp.Write(nextFightTime);
		wnp.Write(leftPlayerCount);
		wnp.Write(playerCount);
		// A null contesterList is written as count 0 and is read back as an empty array.
		var contesterListCount = contesterList == null ? 0 : contesterList.Length;
		wnp.Write((short)contesterListCount);
        for(int i = 0; i < contesterListCount; i++) {
		  contesterList[i].Write(wnp);
        }
	}
  }
