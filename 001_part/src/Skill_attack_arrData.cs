/*
 * Holds one record of five ints and three strings, troops, condition and troop_types, kept as
 * unparsed text; Read and Write go through all eight fields in the same order, starting with
 * troops and ending with ration.
 */
using System;

[Serializable]
public class Skill_attack_arrData : DataBase
{
	public string troops;
	public int sup_type;
	public string condition;
	public int id;
	public int target;
	public int formula;
	public string troop_types;
	public int ration;
	
	public override void Read(ReadData rd)
	{
		troops = rd.ReadString();
		sup_type = rd.ReadInt();
		condition = rd.ReadString();
		id = rd.ReadInt();
		target = rd.ReadInt();
		formula = rd.ReadInt();
		troop_types = rd.ReadString();
		ration = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(troops);
		wd.Write(sup_type);
		wd.Write(condition);
		wd.Write(id);
		wd.Write(target);
		wd.Write(formula);
		wd.Write(troop_types);
		wd.Write(ration);
	}
}
