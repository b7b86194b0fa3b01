  /// <summary>
  /// Builds a request with header 2076/1007 followed by contestType and roomIndex as ints and
  /// playerId as a long.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2076_CG_CONTEST_GUESS_1007 : Net.Package.ProtocolBase {

    public C2076_CG_CONTEST_GUESS_1007() {
	}

    public int   		contestType   	{ get; set; }
    public int   		roomIndex       { get; set; }
    public long  		playerId        { get; set; }
        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        rnp.ReadShort();
        rnp.ReadShort();

		// The field order (two ints, then the long) must match Write, because the reader takes
		// each value by position alone.
		contestType	    = rnp.ReadInt();
		roomIndex	    = rnp.ReadInt();
		playerId	    = rnp.ReadLong();
	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2076);
        wnp.Write((short)1007);

		wnp.Write(contestType);
        wnp.Write(roomIndex);
        wnp.Write(playerId);
	}
  }
