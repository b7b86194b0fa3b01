  /// <summary>
  /// Builds a reply with header 2076/1022 and nine fields in a fixed order: status, contestType,
  /// roomIndex, position, playerId, name, iconId, serverName and isBattleEnd. Read skips the header
  /// and takes them exactly as Write puts them.
  /// </summary>
  [CustomLuaClass] [System.Reflection.Obfuscation(Exclude = true)]
  public class C2076_GC_PUSH_BATTLE_WIN : Net.Package.ProtocolBase {
	/// <summary>
	/// 2076 * 10000 + 1022 = 20761022, the two header shorts joined as decimal digits.
	/// </summary>
	public const int CmdKey = 20761022;

    public C2076_GC_PUSH_BATTLE_WIN() {
	}

    public short		status      		{ get; set; }
    public int   		contestType   		{ get; set; }
    public int   		roomIndex   		{ get; set; }
    public int   		position   			{ get; set; }
    public long  		playerId   			{ get; set; }
    public string  		name   				{ get; set; }
    public int   		iconId   			{ get; set; }
    public string  		serverName   		{ get; set; }
    public int   		isBattleEnd   		{ get; set; }
        [DoNotToLua]
	public override void Read(Net.Package.ReadNetPacket rnp) {
        rnp.ReadShort();
        rnp.ReadShort();

		status		    = rnp.ReadShort();
		contestType	    = rnp.ReadInt();
		roomIndex	    = rnp.ReadInt();
		position	    = rnp.ReadInt();
		playerId	    = rnp.ReadLong();
		// The strings are interleaved with ints (name, then iconId, then serverName), so each read
		// must keep this order to stay aligned.
		name	        = rnp.ReadString();
		iconId	        = rnp.ReadInt();
		serverName	    = rnp.ReadString();
		isBattleEnd	    = rnp.ReadInt();
	}

	[DoNotToLua]
	public override void Write(Net.Package.WriteNetPacket wnp) {
		wnp.Write((short)2076);
        wnp.Write((short)1022);

		wnp.Write(status);
		wnp.Write(contestType);
		wnp.Write(roomIndex);
		wnp.Write(position);
		wnp.Write(playerId);
		wnp.Write(name);
		wnp.Write(iconId);
		wnp.Write(serverName);
		wnp.Write(isBattleEnd);
	}
  }
