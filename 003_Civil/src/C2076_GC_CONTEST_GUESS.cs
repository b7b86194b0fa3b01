  /// <summary>
  /// Builds a reply with header 2076/1008 and seven fields: status as a short, contestType and
  /// roomIndex as ints, playerId and gold as longs, then position and leftGuessCount as ints.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2076_GC_CONTEST_GUESS : Net.Package.ProtocolBase {
	/// <summary>
	/// 2076 * 10000 + 1008 = 20761008, matching the header shorts Write emits.
	/// </summary>
	public const int CmdKey = 20761008;

    public C2076_GC_CONTEST_GUESS() {
	}

    public short		status      		{ get; set; }
    public int   		contestType   		{ get; set; }
    public int   		roomIndex		    { get; set; }
    public long  		playerId   	        { get; set; }
    public long  		gold   	            { get; set; }
    public int  		position   	        { get; set; }
    public int  		leftGuessCount      { get; set; }

        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        rnp.ReadShort();
        rnp.ReadShort();

		status		    = rnp.ReadShort();
		contestType	    = rnp.ReadInt();
		roomIndex	    = rnp.ReadInt();
		// The two longs sit between the int groups. Read must use ReadLong exactly here to keep
		// position and leftGuessCount aligned.
		playerId	    = rnp.ReadLong();
		gold	        = rnp.ReadLong();
		position	    = rnp.ReadInt();
		leftGuessCount	= rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2076);
        wnp.Write((short)1008);

		wnp.Write(status);
		wnp.Write(contestType);
		wnp.Write(roomIndex);
		wnp.Write(playerId);
		wnp.Write(gold);
		wnp.Write(position);
		wnp.Write(leftGuessCount);
	}
  }
