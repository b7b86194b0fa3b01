  /// <summary>
  /// Builds a request with header 2076/1005 and two ints, contestType then roomIndex.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2076_CG_GET_CONTEST_ROOM_INFO_1005 : Net.Package.ProtocolBase {

    public C2076_CG_GET_CONTEST_ROOM_INFO_1005() {
	}

    public int   		contestType   	{ get; set; }
    public int   		roomIndex       { get; set; }
        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        rnp.ReadShort();
        rnp.ReadShort();

		// The header shorts are already consumed here, so the first int read is contestType.
		contestType	    = rnp.ReadInt();
		roomIndex	    = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2076);
        wnp.Write((short)1005);

		wnp.Write(contestType);
        wnp.Write(roomIndex);
	}
  }
