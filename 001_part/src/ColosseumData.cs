/*
 * Holds one colosseum record; Read and Write handle id, output_id, level, wave_number, battles and
 * tips in that order, with output_id and wave_number kept as strings.
 */
using System;

[Serializable]
public class ColosseumData : DataBase
{
	public int id;
	public string output_id;
	public int level;
	public string wave_number;
	public int battles;
	public int tips;
	
	public override void Read(ReadData rd)
	{
		id = rd.ReadInt();
		output_id = rd.ReadString();
		level = rd.ReadInt();
		wave_number = rd.ReadString();
		battles = rd.ReadInt();
		tips = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(id);
		wd.Write(output_id);
		wd.Write(level);
		wd.Write(wave_number);
		wd.Write(battles);
		wd.Write(tips);
	}
}
