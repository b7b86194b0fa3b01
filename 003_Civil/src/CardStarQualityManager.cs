/*
 * Caches star-level rows per card model and looks them up. Initialize builds the map once: each
 * card_star_level record is parsed into a StarQualityVO and grouped into a list under its
 * CardModelId. GetStarQualityVoByModelId scans one model's list for the first row matching
 * quality, star and grade. GetAdvanceModel does not use this cache and scans the
 * card_fast_adv_limit table on every call.
 */
using System.Collections.Generic;
using Civil.Data.Card;

public class CardStarQualityManager: IDispose
{
	/// <summary>
	///  卡牌xml 数据存储
	/// </summary>
	private Dictionary<int, List<StarQualityVO>> mapData;
	
	private bool IsInit = false;
	
	public CardStarQualityManager ()
	{
	}
	
	public override void Initialize ()
	{
		if (mapData == null)
        {
            mapData = new Dictionary<int, List<StarQualityVO>>();
			InitData();
		}
	}
	
	/// <summary>
	/// 根据cardModelId 获取xml数据
	/// </summary>
	public StarQualityVO GetStarQualityVoByModelId(int cardModelId, int quality, int level, int grade)
	{
		// Initialize must have run first. An unknown model id, or no matching row, yields null.
		if(mapData.ContainsKey(cardModelId))
		{
			List<StarQualityVO> starQualityList = mapData[cardModelId];
			int count = starQualityList.Count;
			for(int i = 0; i < count; ++i)
			{
				StarQualityVO temp = starQualityList[i];
				if(temp.Quality == quality && temp.Star == level && temp.Grade == grade)
				{
					return temp;	
				}
			}
		}
		return null;
	}
	
	public object GetAdvanceModel(int quality, int grade)
	{
		// Returns the first record whose quality and grade both match, typed as object. Returns
		// null if the table is missing or nothing matches.
		var dicMCacheData = (Dictionary<int, object>)DATA.GetItemsByFilename("card_fast_adv_limit");
        if (dicMCacheData == null) return null;
		var en = dicMCacheData.GetEnumerator();
		while(en.MoveNext())
		{
			Card_fast_adv_limitData item = (Card_fast_adv_limitData)en.Current.Value;
			if(item.quality == quality && item.grade == grade)
				return item;
		}
		return null;
	}
	
	/// <summary>
	///  初始化数据
	/// </summary>
	private void InitData ()
	{
		// The flag makes the table load at most once per instance.
		if(IsInit)
		{
			return;	
		}
		
		IsInit = true;
		
		var dicMCacheData = (Dictionary<int,object>)DATA.GetItemsByFilename("card_star_level");
		var en = dicMCacheData.GetEnumerator();
		while(en.MoveNext())
		{
			Card_star_levelData xml = (Card_star_levelData)en.Current.Value;
			StarQualityVO starQualityVO = new StarQualityVO();
			starQualityVO.ParseXML(xml);
			
			if(!mapData.ContainsKey(starQualityVO.CardModelId))
			{
				List<StarQualityVO> tempList = new List<StarQualityVO>();
				tempList.Add(starQualityVO);
				mapData.Add(starQualityVO.CardModelId, tempList);
				continue;
			}
			
			List<StarQualityVO> list = mapData[starQualityVO.CardModelId];
			list.Add(starQualityVO);
			
		}
	}
}
