  /// <summary>
  /// Builds a request that sends a single int, contestType, after the header 2076/1015.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2076_CG_CONTEST_DICE_1015 : Net.Package.ProtocolBase {

    public C2076_CG_CONTEST_DICE_1015() {
	}

    public int   		contestType   	{ get; set; }
        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        // The header pair is skipped so that the int read next is contestType.
        rnp.ReadShort();
        rnp.ReadShort();

		contestType	    = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2076);
        wnp.Write((short)1015);

		wnp.Write(contestType);
	}
  }
