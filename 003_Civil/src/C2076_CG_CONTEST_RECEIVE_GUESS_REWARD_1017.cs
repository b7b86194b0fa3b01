  /// <summary>
  /// Builds a request with the same body as 2076/1019 (contestType then roomIndex as ints), but
  /// under the second header short 1017.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2076_CG_CONTEST_RECEIVE_GUESS_REWARD_1017 : Net.Package.ProtocolBase {

    public C2076_CG_CONTEST_RECEIVE_GUESS_REWARD_1017() {
	}

    public int   		contestType     { get; set; }
    public int   		roomIndex       { get; set; }
        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        rnp.ReadShort();
        rnp.ReadShort();

		contestType	    = rnp.ReadInt();
		roomIndex	    = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2076);
        // Only this second header short tells the packet apart from 1019, whose body has the same
        // layout.
        wnp.Write((short)1017);

		wnp.Write(contestType);
        wnp.Write(roomIndex);
	}
  }
