  /// <summary>
  /// Builds a reply with header 2076/1026 and only a status short.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2076_GC_PUSH_ENEMY_GIVE_UP : Net.Package.ProtocolBase {
	public const int CmdKey = 20761026;

    public C2076_GC_PUSH_ENEMY_GIVE_UP() {
	}

    public short		status      		{ get; set; }
        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        rnp.ReadShort();
        rnp.ReadShort();

		// status is the first short after the two skipped header shorts, matching the single field
		// that Write sends.
		status		    = rnp.ReadShort();
	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2076);
        wnp.Write((short)1026);

		wnp.Write(status);
	}
  }
