  /// <summary>
  /// Builds a request with no body: Write puts out just the header shorts 2055 and 1001, and Read
  /// discards the same two shorts.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2055_CG_CONVERT_BANANA_SYSTEM_1001 : Net.Package.ProtocolBase {

    public C2055_CG_CONVERT_BANANA_SYSTEM_1001() {
	}
        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        rnp.ReadShort();
        rnp.ReadShort();

	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2055);
        wnp.Write((short)1001);

	}
  }
