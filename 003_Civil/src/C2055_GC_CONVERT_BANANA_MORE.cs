  /// <summary>
  /// Builds a reply that holds only a status short, behind the header 2055/1008.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2055_GC_CONVERT_BANANA_MORE : Net.Package.ProtocolBase {
	public const int CmdKey = 20551008;

    public C2055_GC_CONVERT_BANANA_MORE() {
	}

    public short		status      		{ get; set; }
        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        // The two header shorts are dropped first, so status is taken from the third short of the
        // packet.
        rnp.ReadShort();
        rnp.ReadShort();

		status		    = rnp.ReadShort();
	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2055);
        wnp.Write((short)1008);

		wnp.Write(status);
	}
  }
