  /// <summary>
  /// Builds a reply with header 2076/1020: status as a short, then contestType, roomIndex and
  /// rewardGold as ints.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD : Net.Package.ProtocolBase {
	/// <summary>
	/// 2076 * 10000 + 1020 = 20761020, the header pair joined as decimal digits.
	/// </summary>
	public const int CmdKey = 20761020;

    public C2076_GC_CONTEST_RECEIVE_CHAMPION_REWARD() {
	}

    public short		status      		{ get; set; }
    public int   		contestType   		{ get; set; }
    public int   		roomIndex     		{ get; set; }
    public int   		rewardGold          { get; set; }
        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        rnp.ReadShort();
        rnp.ReadShort();

		status		    = rnp.ReadShort();
		contestType	    = rnp.ReadInt();
		roomIndex	    = rnp.ReadInt();
		// rewardGold is an int, unlike the long gold of the guess reply. Its width here must match
		// Write.
		rewardGold	    = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2076);
        wnp.Write((short)1020);

		wnp.Write(status);
		wnp.Write(contestType);
		wnp.Write(roomIndex);
		wnp.Write(rewardGold);
	}
  }
