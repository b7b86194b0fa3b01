  /// <summary>
  /// Builds a reply with a status short followed by an index byte, behind the header 2055/1006.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2055_GC_CONVERT_BANANA_ONE : Net.Package.ProtocolBase {
	public const int CmdKey = 20551006;

    public C2055_GC_CONVERT_BANANA_ONE() {
	}

    public short		status      		{ get; set; }
    public byte   		index     		    { get; set; }
        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        rnp.ReadShort();
        rnp.ReadShort();

		// The reads follow Write's order exactly: status as a short, then index as a byte.
		// Reordering either side would misalign every later byte.
		status		    = rnp.ReadShort();
		index	        = rnp.ReadByte();
	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2055);
        wnp.Write((short)1006);

		wnp.Write(status);
		wnp.Write(index);
	}
  }
