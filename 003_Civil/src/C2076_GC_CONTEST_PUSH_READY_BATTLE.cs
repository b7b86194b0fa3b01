  /// <summary>
  /// Builds a reply with header 2076/1012, a status short and a contestType int.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2076_GC_CONTEST_PUSH_READY_BATTLE : Net.Package.ProtocolBase {
	public const int CmdKey = 20761012;

    public C2076_GC_CONTEST_PUSH_READY_BATTLE() {
	}

    public short		status      		{ get; set; }
    public int   		contestType   		{ get; set; }

        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        rnp.ReadShort();
        rnp.ReadShort();

		// Read skips the header and then takes status as a short before contestType as an int,
		// matching Write.
		status		    = rnp.ReadShort();
		contestType	    = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2076);
        wnp.Write((short)1012);

		wnp.Write(status);
		wnp.Write(contestType);
	}
  }
