  /// <summary>
  /// Builds a reply with header 2076/1024 carrying a status short, startContestType and
  /// currContestType ints, and a counted list of listContest entries. Write emits the list length
  /// as a short, then each entry's own Write. Read follows the same order and always allocates the
  /// array.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2076_GC_GET_CONTEST_ENTRY : Net.Package.ProtocolBase {
	/// <summary>
	/// 2076 * 10000 + 1024 = 20761024, matching the header shorts this class writes.
	/// </summary>
	public const int CmdKey = 20761024;

    public C2076_GC_GET_CONTEST_ENTRY() {
	}

    public short		 status      		{ get; set; }
    public int   		 startContestType   { get; set; }
    public int   		 currContestType    { get; set; }
    public listContest[] contestList        { get; set; }
        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        rnp.ReadShort();
        rnp.ReadShort();

		status		    = rnp.ReadShort();
		startContestType= rnp.ReadInt();
		currContestType	= rnp.ReadInt();
		// The list count is read only after both contest-type ints; reading it earlier would take
		// it from their bytes.
		int contestListCount = rnp.ReadShort();
        contestList = new listContest[contestListCount];
        
		for (int i = 0; i < contestListCount; i++) {
		  contestList[i] = new listContest(); 
          contestList[i].Read(rnp);
        }
	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2076);
        wnp.Write((short)1024);

		wnp.Write(status);
		wnp.Write(startContestType);
		wnp.Write(currContestType);
		// A null list is sent as count 0 and comes back as an empty array.
		var contestListCount = contestList == null ? 0 : contestList.Length;
		wnp.Write((short)contestListCount);
        for(int i = 0; i < contestListCount; i++) {
		  contestList[i].Write(wnp);
        }
	}
  }
