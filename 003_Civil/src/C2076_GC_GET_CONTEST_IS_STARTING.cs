  /// <summary>
  /// Builds a reply with header 2076/1028, a status short and isStart as an int.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2076_GC_GET_CONTEST_IS_STARTING : Net.Package.ProtocolBase {
	public const int CmdKey = 20761028;

    public C2076_GC_GET_CONTEST_IS_STARTING() {
	}

    public short		status      		{ get; set; }
    public int   		isStart             { get; set; }
        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        rnp.ReadShort();
        rnp.ReadShort();

		status		    = rnp.ReadShort();
		// isStart is read as a full int after status, the same width and order that Write uses.
		isStart	        = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2076);
        wnp.Write((short)1028);

		wnp.Write(status);
		wnp.Write(isStart);
	}
  }
