  /// <summary>
  /// Builds a request with no body, made of the header pair 2076 and 1027; Read skips both shorts
  /// and reads no fields.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2076_CG_GET_CONTEST_IS_STARTING_1027 : Net.Package.ProtocolBase {

    public C2076_CG_GET_CONTEST_IS_STARTING_1027() {
	}
        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        rnp.ReadShort();
        rnp.ReadShort();

	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2076);
        wnp.Write((short)1027);

	}
  }
