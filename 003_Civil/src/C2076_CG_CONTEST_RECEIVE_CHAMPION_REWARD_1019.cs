  /// <summary>
  /// Builds a request with header 2076/1019 and two ints, contestType then roomIndex.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2076_CG_CONTEST_RECEIVE_CHAMPION_REWARD_1019 : Net.Package.ProtocolBase {

    public C2076_CG_CONTEST_RECEIVE_CHAMPION_REWARD_1019() {
	}

    public int   		contestType     { get; set; }
    public int   		roomIndex       { get; set; }
        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        rnp.ReadShort();
        rnp.ReadShort();

		// Read takes the ints in the order Write puts them; both are ints, so a swap would go
		// unnoticed.
		contestType	    = rnp.ReadInt();
		roomIndex	    = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2076);
        wnp.Write((short)1019);

		wnp.Write(contestType);
        wnp.Write(roomIndex);
	}
  }
