/*
 * Maps one binary record to fields; Read and Write walk the same eight fields in the same order,
 * so changing one means changing both.
 */
using System;

/// <summary>
/// 属性
/// </summary>
[Serializable]
public class AttrData : DataBase
{
	public int model_id;
	public int star;
	public int vi;
	public string attributes;
	public int wd;
	public string effects;
	public int special;
	public int id;

	public override void Read(ReadData rd)
	{
		model_id = rd.ReadInt();
		star = rd.ReadInt();
		vi = rd.ReadInt();
		attributes = rd.ReadString();
		wd = rd.ReadInt();
		effects = rd.ReadString();
		special = rd.ReadInt();
		id = rd.ReadInt();
	}

	public override void Write(WriteData wd)
	{
		wd.Write(model_id);
		wd.Write(star);
		wd.Write(vi);
		wd.Write(attributes);
		// this.wd is the field; plain wd here is the writer parameter that shadows it.
		wd.Write(this.wd);
		wd.Write(effects);
		wd.Write(special);
		wd.Write(id);
	}
}
