  /// <summary>
  /// Builds a request that carries one byte, index, after the header shorts 2055 and 1005.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2055_CG_CONVERT_BANANA_ONE_1005 : Net.Package.ProtocolBase {

    public C2055_CG_CONVERT_BANANA_ONE_1005() {
	}

    public byte   		index   			{ get; set; }
        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        // Both header shorts are read and thrown away so that the byte read next is index rather
        // than part of the header.
        rnp.ReadShort();
        rnp.ReadShort();

		index	 	    = rnp.ReadByte();
	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2055);
        wnp.Write((short)1005);

		wnp.Write(index);
	}
  }
