using System.Collections.Generic;
using UnityEngine;
using Net.Package;
/// <summary>
/// Holds the dungeon entries sent by the server and the dungeon config table, keyed by dungeon id.
/// </summary>
public class FuBenCollectManager:IDispose
{
	private List<FuBenItem> FuBenList;
	private Dictionary<int,FuBenLocalItem> FuBenLocalDic;
	public FuBenCollectManager(){}
	public override void Initialize ()
	{
		FuBenList = new List<FuBenItem> ();
		// The config table is built once; later Initialize calls only reset the server list.
		if (FuBenLocalDic == null) 
		{
			FuBenLocalDic = new Dictionary<int, FuBenLocalItem> ();
			InitLocalData ();
		}
	}
	public Dictionary<int,FuBenLocalItem> FuBenLocalList 
	{
		get{ return FuBenLocalDic ;}
	}
	public List<FuBenItem> FuBenDataList
	{
		get{ return FuBenList;}
	}
	/// <summary>
	/// Inits the local data.
	/// </summary>
	private void InitLocalData()
	{
		Dictionary<int, object> fubenDic = (Dictionary<int, object>)(DATA.GetItemsByFilename ("fuben"));
		Dictionary<int, object>.Enumerator fubenEnum = fubenDic.GetEnumerator ();
		while (fubenEnum.MoveNext ()) 
		{
			FubenData fbData = (FubenData)fubenEnum.Current.Value;
			FuBenLocalItem item = new FuBenLocalItem ();
			item.ParseFuBenXML (fbData);
			// Add throws on a repeated config id.
			FuBenLocalDic.Add (item.fuBenId, item);
		}
	}
	public void SetFuBenData(C2067_GC_GET_FUBEN_INFO data)
	{
		FuBenList.Clear ();
		int max = data.fubenList.Length;
		for (int i = 0; i < max; i++)
		{
			listFuben item = data.fubenList [i];
			FuBenList.Add (ParseFubenData (item));
		}
		// Entries are put into the order of their configured fuBenIndex rather than server order.
		FuBenDataSort (FuBenList);
	}
	/// <summary>
	/// Selection-style sort by config fuBenIndex, ascending. itemId follows the item now at
	/// position i, so later compares use the smaller index. Example: indexes 3,1,2 end as 1,2,3.
	/// </summary>
	private void FuBenDataSort(List<FuBenItem> dataList)
	{
		int max = dataList.Count;
		for (int i = 0; i < max; i++) 
		{
			try
			{
				int itemId = dataList [i].fuBenId;
				for (int j = i + 1; j < max; j++) 
				{
					int nextItemId = dataList [j].fuBenId;
					if (FuBenLocalDic [itemId].fuBenIndex > FuBenLocalDic [nextItemId].fuBenIndex) 
					{
						FuBenItem fItem = dataList [j];
						dataList [j] = dataList [i];
						dataList [i] = fItem;
                        itemId = nextItemId;
                    }
				}
			}
			catch
			{}

		}
	}

	private FuBenItem ParseFubenData(listFuben fubenData)
	{
	    return new FuBenItem ()
	    {
	        fuBenId = fubenData.id,
	        leftCount = fubenData.leftCount,
	        maxCount = fubenData.maxCount,
	        cdTime = fubenData.cdTime,
	    };
	}
	public override void Dispose (bool gc=false)
	{
		FuBenList.Clear ();
	}
}
/// <summary>
/// 副本数据结构
/// </summary>
public class FuBenItem
{
	public FuBenItem(){}
	/// <summary>
	/// 副本ID
	/// </summary>
	/// <value>副本id.</value>
	public int fuBenId{ get; set;}
	/// <summary>
	/// 剩余次数
	/// </summary>
	/// <value>The left count.</value>
	public int leftCount{ get; set;}
	/// <summary>
	/// 最大次数
	/// </summary>
	/// <value>最大次数.</value>
	public int maxCount{ get; set;}
	/// <summary>
	/// cd时间
	/// </summary>
	/// <value>The cd time.</value>
	public long cdTime{ get;set;}
}
public class  FuBenLocalItem
{
	public FuBenLocalItem(){}
	/// <summary>
	/// Fus the ben identifier.
	/// 副本 ID
	/// </summary>
	/// <value>The fu ben identifier.</value>
	public int fuBenId{ get; set;}
	/// <summary>
	/// Fus the type of the ben.
	/// 副本类型
	/// </summary>
	/// <value>The type of the fu ben.</value>
	public int fuBenType{ get; set;}
	/// <summary>
	/// Fus the index of the ben.
	/// 索引值
	/// </summary>
	/// <value>The fu ben index.</value>
	public int fuBenIndex{ get; set;}
	/// <summary>
	/// Fus the name of the ben.
	/// 副本名称
	/// </summary>
	/// <value>The fu name of the ben.</value>
	public string fuBenName{ get; set;}
	/// <summary>
	/// Fus the ben info.
	/// 副本信息
	/// </summary>
	/// <value>The fu ben info.</value>
	public string fuBenInfo{ get; set;}
	/// <summary>
	/// Fus the name of the ben icon.
	/// 副本ICON
	/// </summary>
	/// <value>The name of the fu ben icon.</value>
	public string fuBenIconName{ get; set;}
	/// <summary>
	/// Fus the ben function identifier.
	/// 副本功能ID
	/// </summary>
	/// <value>The fu ben function identifier.</value>
	public int fuBenFunctionId{ get; set;}
	/// <summary>
	/// Fus the ben count down time.
	/// 副本倒计时时间
	/// </summary>
	/// <value>The fu ben count down time.</value>
	public int fuBenCdTime{ get; set;}
	/// <summary>
	/// Fus the ben max count.
	/// 副本可挑战的最大次数
	/// </summary>
	/// <value>The fu ben max count.</value>
	public int fuBenMaxCount{ get; set;}
	/// <summary>
	/// Parses the fu ben xm.
	/// 解析副本本地配置JSON
	/// </summary>
	/// <returns>The fu ben xm.</returns>
	public void ParseFuBenXML(FubenData data)
	{
		fuBenId = data.id;
		fuBenType = data.type;
		fuBenIndex = data.index;
		fuBenName = data.name;
		fuBenInfo = data.info;
		fuBenIconName = data.icon;
		fuBenFunctionId = data.funtionId;
		fuBenCdTime = data.cdTime;
		// The maximum count comes from the freeCount field of the config.
		fuBenMaxCount = data.freeCount;
	}
}
