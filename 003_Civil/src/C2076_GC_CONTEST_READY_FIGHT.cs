  /// <summary>
  /// Builds a reply with header 2076/1010 and three fields: status as a short, contestType and
  /// isReady as ints.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2076_GC_CONTEST_READY_FIGHT : Net.Package.ProtocolBase {
	public const int CmdKey = 20761010;

    public C2076_GC_CONTEST_READY_FIGHT() {
	}

    public short		status      		{ get; set; }
    public int   		contestType   		{ get; set; }
    public int   		isReady		        { get; set; }

        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        rnp.ReadShort();
        rnp.ReadShort();

		// The two header shorts are already skipped, so status is read from the start of the body.
		status		    = rnp.ReadShort();
		contestType	    = rnp.ReadInt();
		isReady	        = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2076);
        wnp.Write((short)1010);

		wnp.Write(status);
		wnp.Write(contestType);
		wnp.Write(isReady);
	}
  }
