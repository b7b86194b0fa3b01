//城市
namespace Civil.Data.BigMap
{
	public class CityVO
	{
		public int ModelId{ get; set; }
		
		public string Name{ get; set; }
		
		public string Info{ get; set; }
		
		public string Icon;
		
		public int CoordinateId{ get; set; }
		
		//国家ID
		public Const.CountryId Belong{ get; set; }

		//攻占消耗、掠夺城市
		public int ConsumeId{ get; set; }
		
		public void SetXMLData(int modelId)
		{
			// Reads the city record for modelId and copies its fields. Belong is not set here and
			// keeps its default.
			CityData data = (CityData)DATA.GetItemInFileById("city",modelId);
			this.ModelId = modelId;
			this.Name = data.name;
            this.Info = data.info;
			// The icon is kept as its string form.
			Icon = data.icon.ToString();
			this.CoordinateId = data.coordinate_id;
            this.ConsumeId = data.att_consume_id;
		}
	}
}
