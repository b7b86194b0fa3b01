  /// <summary>
  /// Builds a reply with header 2076/1014, a status short, a contestType int and a counted list of
  /// listDiceContester entries. The list length travels as a short, and each entry is then written
  /// and read by its own methods.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2076_GC_CONTEST_PUSH_READY_DICE : Net.Package.ProtocolBase {
	public const int CmdKey = 20761014;

    public C2076_GC_CONTEST_PUSH_READY_DICE() {
	}

    public short		status      		{ get; set; }
    public int   		contestType   		{ get; set; }
    public listDiceContester[] diceContesterList     { get; set; }
        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        rnp.ReadShort();
        rnp.ReadShort();

		status		    = rnp.ReadShort();
		contestType	    = rnp.ReadInt();
		// The count is read as a short, widened to int, and used to size the array before the loop
		// fills it.
		int diceContesterListCount = rnp.ReadShort();
        diceContesterList = new listDiceContester[diceContesterListCount];
        
		for (int i = 0; i < diceContesterListCount; i++) {
		  // Each slot gets a fresh instance, which then reads its own bytes in sequence from the
		  // same packet.
		  diceContesterList[i] = new listDiceContester(); 
          diceContesterList[i].Read(rnp);
        }
	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2076);
        wnp.Write((short)1014);

		wnp.Write(status);
		wnp.Write(contestType);
		// A null list is written as count 0, so the receiver gets an empty array.
		var diceContesterListCount = diceContesterList == null ? 0 : diceContesterList.Length;
		wnp.Write((short)diceContesterListCount);
        for(int i = 0; i < diceContesterListCount; i++) {
		  diceContesterList[i].Write(wnp);
        }
	}
  }
