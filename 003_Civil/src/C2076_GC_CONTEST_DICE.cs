  /// <summary>
  /// Builds a reply with header 2076/1016, a status short, contestType, playerId, point and
  /// winnerId. Read skips the header and takes the fields in Write's order, alternating int and
  /// long widths.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2076_GC_CONTEST_DICE : Net.Package.ProtocolBase {
	/// <summary>
	/// 2076 * 10000 + 1016 = 20761016, the two header shorts joined as decimal digits.
	/// </summary>
	public const int CmdKey = 20761016;

    public C2076_GC_CONTEST_DICE() {
	}

    public short		status      		{ get; set; }
    public int   		contestType   		{ get; set; }
    public long  		playerId            { get; set; }
    public int   		point             	{ get; set; }
    public long  		winnerId            { get; set; }
        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        rnp.ReadShort();
        rnp.ReadShort();

		status		    = rnp.ReadShort();
		contestType	    = rnp.ReadInt();
		// playerId and winnerId are longs while point between them is an int, so a wrong width on
		// any of these shifts every later field.
		playerId	    = rnp.ReadLong();
		point	        = rnp.ReadInt();
		winnerId	    = rnp.ReadLong();
	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2076);
        wnp.Write((short)1016);

		wnp.Write(status);
		wnp.Write(contestType);
		wnp.Write(playerId);
		wnp.Write(point);
		wnp.Write(winnerId);
	}
  }
