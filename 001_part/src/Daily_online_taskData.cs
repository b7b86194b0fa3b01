/*
 * Holds a daily online task record of four ints, type, outputId, onlineTime and id, read and
 * written in that order.
 */
using System;

[Serializable]
public class Daily_online_taskData : DataBase
{
	public int type;
	public int outputId;
	public int onlineTime;
	public int id;
	
	public override void Read(ReadData rd)
	{
		type = rd.ReadInt();
		outputId = rd.ReadInt();
		onlineTime = rd.ReadInt();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(type);
		wd.Write(outputId);
		wd.Write(onlineTime);
		wd.Write(id);
	}
}
