  /// <summary>
  /// Builds a reply with header 2076/1018: a status short, then four ints (contestType, roomIndex,
  /// guessGoldReward, isReceiveReward).
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2076_GC_CONTEST_RECEIVE_GUESS_REWARD : Net.Package.ProtocolBase {
	/// <summary>
	/// 2076 * 10000 + 1018 = 20761018, the two header shorts joined as decimal digits.
	/// </summary>
	public const int CmdKey = 20761018;

    public C2076_GC_CONTEST_RECEIVE_GUESS_REWARD() {
	}

    public short		status      		{ get; set; }
    public int   		contestType   		{ get; set; }
    public int   		roomIndex   		{ get; set; }
    public int   		guessGoldReward     { get; set; }
    public int   		isReceiveReward     { get; set; }
        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        rnp.ReadShort();
        rnp.ReadShort();

		status		    = rnp.ReadShort();
		contestType	    = rnp.ReadInt();
		roomIndex	    = rnp.ReadInt();
		// All four body ints share one width, so only their order tells them apart; keep it the
		// same as Write.
		guessGoldReward	= rnp.ReadInt();
		isReceiveReward	= rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2076);
        wnp.Write((short)1018);

		wnp.Write(status);
		wnp.Write(contestType);
		wnp.Write(roomIndex);
		wnp.Write(guessGoldReward);
		wnp.Write(isReceiveReward);
	}
  }
