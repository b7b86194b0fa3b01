/*
 * Two request bodies: one has an empty payload, so its length is zero and it writes nothing; the
 * other carries a single int id.
 */
using System.IO;
using Net.Package;
using Config;

/// <summary>
/// 领取战报奖励
/// </summary>
public class C2004_CG_BATTLE_WIN_1056 : ProtocolBase
{
	public override int GetDataLength()
	{
		return 0;
	}
	public override void Serialize(BinaryWriter Writer)
	{
	}
}


/// <summary>
/// 使用buff药水
/// </summary>
public class C2004_CG_BUFF_USE_1063 : ProtocolBase
{
	public int id;
	
	public override int GetDataLength()
	{
		return ProtocolByteUtil.GetIntLength(id);
	}
	public override void Serialize(BinaryWriter Writer)
	{
		ProtocolByteUtil.WriteInt(Writer,id);
	}
}
