/// <summary>
/// Four ints tying card_model_id and star to a material_consume_id, with Read and Write keeping the
/// same order.
/// </summary>
[System.Serializable]
public class Card_upgrand_materialData : DataBase {
	public int card_model_id;
	public int star;
	public int material_consume_id;
	public int id;
	public override void Read(ReadData rd)
	{
		card_model_id = rd.ReadInt();
		star = rd.ReadInt();
		material_consume_id = rd.ReadInt();
		id = rd.ReadInt();
	}
	
	public override void Write(WriteData wd)
	{
		wd.Write(card_model_id);
		wd.Write(star);
		wd.Write(material_consume_id);
		wd.Write(id);
	}


}
