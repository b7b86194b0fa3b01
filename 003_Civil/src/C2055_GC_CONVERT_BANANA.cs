  /// <summary>
  /// Builds a reply with a status short and a counted list of listOutput entries. Write emits
  /// header 2055/1004, then status, then the list length as a short, then each entry in turn. Read
  /// skips the header and follows the same order, so each entry reads its own bytes straight after
  /// the count.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2055_GC_CONVERT_BANANA : Net.Package.ProtocolBase {
	/// <summary>
	/// 2055 * 10000 + 1004 = 20551004, the two header shorts joined as decimal digits.
	/// </summary>
	public const int CmdKey = 20551004;

    public C2055_GC_CONVERT_BANANA() {
	}

    public short		status      		{ get; set; }
    public listOutput[] outputList     { get; set; }
        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        rnp.ReadShort();
        rnp.ReadShort();

		status		    = rnp.ReadShort();
		int outputListCount = rnp.ReadShort();
        // The array is always allocated, so a count of 0 gives an empty array, never null.
        outputList = new listOutput[outputListCount];
        
		for (int i = 0; i < outputListCount; i++) {
		  outputList[i] = new listOutput(); 
          outputList[i].Read(rnp);
        }
	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2055);
        wnp.Write((short)1004);

		wnp.Write(status);
		// A null list is sent as count 0, so a round trip turns null into an empty array.
		var outputListCount = outputList == null ? 0 : outputList.Length;
		wnp.Write((short)outputListCount);
        for(int i = 0; i < outputListCount; i++) {
		  outputList[i].Write(wnp);
        }
	}
  }
