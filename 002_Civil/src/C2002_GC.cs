/*
 * Four protocol messages each carry a status and a visualId plus position or path data. Each pairs
 * a numeric CmdKey with two methods that must agree: GetDataLength adds up the byte size of every
 * field, and Serialize writes the same fields in the same order through ProtocolByteUtil. The
 * order of the Serialize calls fixes the byte layout, so adding or reordering a field means
 * changing both methods together. The path message puts a short element count before its
 * variable-length list and sizes each element with GetObjectLength.
 */
using System.IO;
using Net.Package;
using Config;

/// <summary>
/// 场景角色移动
/// </summary>
public class C2002_GC_MOVE : ProtocolBase
{
	public short status;
	public int visualId;
	public long moveTime;
	public float currentX;
	public float currentY;
	public float targetX;
	public float targetY;
	
	public const int CmdKey = 20021002;
	public override int GetDataLength()
	{
		// Adds the seven field sizes in wire order; it must stay in step with Serialize, or the
		// reported length and the bytes written will differ.
		int s = ProtocolByteUtil.GetShortLength(status) + ProtocolByteUtil.GetIntLength(visualId) + ProtocolByteUtil.GetLongLength(moveTime) + ProtocolByteUtil.GetFloatLength(currentX) + ProtocolByteUtil.GetFloatLength(currentY) + ProtocolByteUtil.GetFloatLength(targetX) + ProtocolByteUtil.GetFloatLength(targetY);
		return s;
	}
	public override void Serialize(BinaryWriter Writer)
	{
		ProtocolByteUtil.WriteShort(Writer,status);
		ProtocolByteUtil.WriteInt(Writer,visualId);
		ProtocolByteUtil.WriteLong(Writer,moveTime);
		ProtocolByteUtil.WriteFloat(Writer,currentX);
		ProtocolByteUtil.WriteFloat(Writer,currentY);
		ProtocolByteUtil.WriteFloat(Writer,targetX);
		ProtocolByteUtil.WriteFloat(Writer,targetY);
	}
}


/// <summary>
/// 角色寻路移动场景角色通知
/// </summary>
public class C2002_GC_PATH_MOVE : ProtocolBase
{
	public short status;
	public int visualId;
	public listPath[] pathList;
	
	public const int CmdKey = 20021008;
	public override int GetDataLength()
	{
		// The short count prefix is sized before the loop; pathList must be non-null here and in
		// Serialize, since both read its Length.
		int s = ProtocolByteUtil.GetShortLength(status) + ProtocolByteUtil.GetIntLength(visualId) + ProtocolByteUtil.GetShortLength((short)pathList.Length);
		for (int i = 0; i < pathList.Length; i++)
		{
			s += ProtocolByteUtil.GetObjectLength(pathList[i]);
		}
		return s;
	}
	public override void Serialize(BinaryWriter Writer)
	{
		ProtocolByteUtil.WriteShort(Writer,status);
		ProtocolByteUtil.WriteInt(Writer,visualId);
		// The count is cast to short, so the list should hold no more than 32767 entries for the
		// prefix to match the number of elements that follow.
		ProtocolByteUtil.WriteShort(Writer, (short)pathList.Length);
		for (int i = 0; i < pathList.Length; i++)
		{
			// Each element is written as a nested protocol object, which matches the per-element
			// GetObjectLength used when sizing.
			ProtocolByteUtil.WriteObject(Writer, (ProtocolBase)pathList[i]);
		}
	}
}


/// <summary>
/// 场景角色掉线
/// </summary>
public class C2002_GC_SERVER_STOP : ProtocolBase
{
	public short status;
	public int visualId;
	public float currentX;
	public float currentY;
	
	public const int CmdKey = 20021009;
	public override int GetDataLength()
	{
		int s = ProtocolByteUtil.GetShortLength(status) + ProtocolByteUtil.GetIntLength(visualId) + ProtocolByteUtil.GetFloatLength(currentX) + ProtocolByteUtil.GetFloatLength(currentY);
		return s;
	}
	public override void Serialize(BinaryWriter Writer)
	{
		ProtocolByteUtil.WriteShort(Writer,status);
		ProtocolByteUtil.WriteInt(Writer,visualId);
		ProtocolByteUtil.WriteFloat(Writer,currentX);
		ProtocolByteUtil.WriteFloat(Writer,currentY);
	}
}


/// <summary>
/// 角色停止移动
/// </summary>
public class C2002_GC_STOP : ProtocolBase
{
	public short status;
	public int visualId;
	public float currentX;
	public float currentY;
	
	public const int CmdKey = 20021004;
	public override int GetDataLength()
	{
		int s = ProtocolByteUtil.GetShortLength(status) + ProtocolByteUtil.GetIntLength(visualId) + ProtocolByteUtil.GetFloatLength(currentX) + ProtocolByteUtil.GetFloatLength(currentY);
		return s;
	}
	public override void Serialize(BinaryWriter Writer)
	{
		ProtocolByteUtil.WriteShort(Writer,status);
		ProtocolByteUtil.WriteInt(Writer,visualId);
		ProtocolByteUtil.WriteFloat(Writer,currentX);
		ProtocolByteUtil.WriteFloat(Writer,currentY);
	}
}
