  /// <summary>
  /// Builds a request with no body: Write emits only the header shorts 2055 and 1003, and Read
  /// consumes those two shorts and nothing more.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2055_CG_CONVERT_BANANA_1003 : Net.Package.ProtocolBase {

    public C2055_CG_CONVERT_BANANA_1003() {
	}
        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        rnp.ReadShort();
        rnp.ReadShort();

	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2055);
        wnp.Write((short)1003);

	}
  }
