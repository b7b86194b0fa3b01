  /// <summary>
  /// Builds a reply of header 2055/1002, a status short and two ints, times then freeTimes.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2055_GC_CONVERT_BANANA_SYSTEM : Net.Package.ProtocolBase {
	public const int CmdKey = 20551002;

    public C2055_GC_CONVERT_BANANA_SYSTEM() {
	}

    public short		status      		{ get; set; }
    public int   		times   			{ get; set; }
    public int   		freeTimes     		{ get; set; }
        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        rnp.ReadShort();
        rnp.ReadShort();

		status		    = rnp.ReadShort();
		// times must be read before freeTimes, as Write sends them. Both are ints, so swapping the
		// reads would exchange the values without any error.
		times	 	    = rnp.ReadInt();
		freeTimes	    = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2055);
        wnp.Write((short)1002);

		wnp.Write(status);
		wnp.Write(times);
		wnp.Write(freeTimes);
	}
  }
