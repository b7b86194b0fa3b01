/*
 * Response carrying a short status, a long playerId, and the ints activityId and templateId. These
 * are followed by a list of mapTextParams entries prefixed by a short count. Read skips the header
 * shorts without checking them. Each entry then reads or writes its own encoding in list order, so
 * the count must match the number of entries that actually follow.
 */
using System.Reflection;
using Net.Package;


[CustomLuaClassAttribute]
[System.Reflection.Obfuscation(Exclude = true)]
public class C2050_GC_WEALTH_GOD_ADD_LOG : ProtocolBase
{
	/// <summary>
	/// The digits join Write's header pair, 2050 and 1068.
	/// </summary>
	public const int CmdKey = 20501068;
	public C2050_GC_WEALTH_GOD_ADD_LOG()
	{
	}

	public short status
	{
		get;
		set;
	}

	public long playerId
	{
		get;
		set;
	}

	public int activityId
	{
		get;
		set;
	}

	public int templateId
	{
		get;
		set;
	}

	public mapTextParams[] textParamsMap
	{
		get;
		set;
	}

	[DoNotToLua]
	public override void Read(ReadNetPacket rnp)
	{
		rnp.ReadShort();
		rnp.ReadShort();
		this.status = rnp.ReadShort();
		this.playerId = rnp.ReadLong();
		this.activityId = rnp.ReadInt();
		this.templateId = rnp.ReadInt();
		// A count of zero gives an empty array, so textParamsMap is never null after Read. A
		// negative count makes the allocation throw.
		int count = rnp.ReadShort();
		this.textParamsMap = new mapTextParams[count];
		for (int i = 0; i < count; i++)
		{
			this.textParamsMap[i] = new mapTextParams();
			this.textParamsMap[i].Read(rnp);
		}
	}

	[DoNotToLua]
	public override void Write(WriteNetPacket wnp)
	{
		wnp.Write((short)2050);
		wnp.Write((short)1068);
		wnp.Write(this.status);
		wnp.Write(this.playerId);
		wnp.Write(this.activityId);
		wnp.Write(this.templateId);
		// A null array is sent as count 0. Lengths above 32767 are cut by the short cast, for
		// example 40000 becomes -25536.
		int count = (this.textParamsMap == null) ? 0 : this.textParamsMap.Length;
		wnp.Write((short)count);
		for (int i = 0; i < count; i++)
		{
			this.textParamsMap[i].Write(wnp);
		}
	}
}
