  /// <summary>
  /// Builds a request with no body: Write sends only the header shorts 2076 and 1023, and Read
  /// consumes just those two.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2076_CG_GET_CONTEST_ENTRY_1023 : Net.Package.ProtocolBase {

    public C2076_CG_GET_CONTEST_ENTRY_1023() {
	}
        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        rnp.ReadShort();
        rnp.ReadShort();

	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2076);
        wnp.Write((short)1023);

	}
  }
