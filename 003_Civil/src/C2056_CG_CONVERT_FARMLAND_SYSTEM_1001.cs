  /// <summary>
  /// Builds a request with no body under first header short 2056 and second short 1001; Read only
  /// consumes those two shorts.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2056_CG_CONVERT_FARMLAND_SYSTEM_1001 : Net.Package.ProtocolBase {

    public C2056_CG_CONVERT_FARMLAND_SYSTEM_1001() {
	}
        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        rnp.ReadShort();
        rnp.ReadShort();

	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2056);
        wnp.Write((short)1001);

	}
  }
