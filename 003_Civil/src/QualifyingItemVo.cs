/// <summary>
/// Holds one treasure config row copied by PaseXmlData; distance takes big_rank_id and countineWin
/// takes wins.
/// </summary>
public class QualifyingItemVo
{
		public int id;

		public int distance;

		public int treasureId;

		public int treasureType;

		public int countineWin;

		public void PaseXmlData (Qualifying_treasureData data)
		{
				id = data.id;
				distance = data.big_rank_id;
				treasureId = data.treasure_id;
				treasureType = data.treasure_type;
				countineWin = data.wins;
		}
}
