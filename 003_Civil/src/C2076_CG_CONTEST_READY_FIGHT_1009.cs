  /// <summary>
  /// Builds a request with header 2076/1009 followed by contestType and isReady.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2076_CG_CONTEST_READY_FIGHT_1009 : Net.Package.ProtocolBase {

    public C2076_CG_CONTEST_READY_FIGHT_1009() {
	}

    public int   		contestType   	{ get; set; }
    /// <summary>
    /// isReady travels as a full int, not a byte or bool, so any int value goes through unchanged.
    /// </summary>
    public int   		isReady         { get; set; }
        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        rnp.ReadShort();
        rnp.ReadShort();

		contestType	    = rnp.ReadInt();
		isReady	        = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2076);
        wnp.Write((short)1009);

		wnp.Write(contestType);
        wnp.Write(isReady);
	}
  }
