/*
 * Builds the request for command 2035/1061, whose body is an int id followed by a long playerId.
 * Read must take them in this order because Write emits them in this order.
 */
using Net.Package;

// 崇拜(2035,1061)客户端->服务端
[System.Reflection.Obfuscation(Exclude = true)]
[CustomLuaClass]
public class C2035_CG_GANG_WORSHIP_1061 : ProtocolBase {
	public C2035_CG_GANG_WORSHIP_1061() { }

	public int id {
		get; set;
	}

	public long playerId {
		get; set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();

		id = rnp.ReadInt();
		playerId = rnp.ReadLong();
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2035);
		wnp.Write((short)1061);

		wnp.Write(id);
		wnp.Write(playerId);
	}
}
