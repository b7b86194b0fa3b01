/*
 * Builds one BigMapRelicItem for each row of the "relic" data table, as children of this layer,
 * and keeps them in relicItems. City-system events (explore, get city) make every item re-run its
 * full SetData. Mission and player-level events only refresh the bubbles, since those events only
 * affect the items' open check. The listeners added in Initialize are removed in Dispose.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 城市层  其他物体的入口
/// </summary>
public class BigMapEnterRelic :WindowLayerBase
{
    /// <summary>
    /// 物体预制体
    /// </summary>
    private GameObject itemPref;
	public BigMapInstance instance;

    /// <summary>
    /// Filled once by CreateItems; Refresh and RefreshBubble walk it in creation order.
    /// </summary>
    private List<BigMapRelicItem> relicItems = new List<BigMapRelicItem>();

    public override void Initialize()
    {
        itemPref = Find("RelicItem") as GameObject;
        CreateItems();
		Messenger.AddListener<CitySystemGroupVo>(CitySystemModuleEvent.GC_EXPLORE.ToString(),OpenCityGroup);
		Messenger.AddListener(global::CitySystemModuleEvent.GC_GET_CITY.ToString(),GC_GET_CITY);
        Messenger.AddListener<Civil.Data.Mission.GcMissionVo>(MissionEvent.GC_GET.ToString(), GCGetMissions);
        Messenger.AddListener<int>(MissionEvent.GC_FIALSH.ToString(), OnFinishMission);
        Messenger.AddListener("player_level_update", RefreshBubble);
    }

    public override void Dispose()
    {
        Messenger.RemoveListener<CitySystemGroupVo>(CitySystemModuleEvent.GC_EXPLORE.ToString(), OpenCityGroup);
		Messenger.RemoveListener (global::CitySystemModuleEvent.GC_GET_CITY.ToString (), GC_GET_CITY);
        Messenger.RemoveListener<Civil.Data.Mission.GcMissionVo>(MissionEvent.GC_GET.ToString(), GCGetMissions);
        Messenger.RemoveListener<int>(MissionEvent.GC_FIALSH.ToString(), OnFinishMission);
        Messenger.RemoveListener("player_level_update", RefreshBubble);
    }

    // 任务完成
    private void OnFinishMission(int missionId)
    {
        RefreshBubble();
    }

    // 刷新任务
    private void GCGetMissions(Civil.Data.Mission.GcMissionVo missionVo)
    {
        RefreshBubble();
    }

    private void GC_GET_CITY()
	{
		Refresh ();
	}

	private void OpenCityGroup(CitySystemGroupVo vo)
	{
		Refresh ();
	}

	// 刷新物体显示
	private void Refresh()
	{
		for (int i = 0; i < relicItems.Count; i++) 
		{
			relicItems[i].Refresh();
		}
	}

    // 刷新物体气泡
    private void RefreshBubble()
    {
        for (int i = 0; i < relicItems.Count; i++)
        {
            relicItems[i].RefreshBubble();
        }
    }

    #region GameObject

    /// <summary>
    /// 创建GameObject
    /// </summary>
    private void CreateItems()
    {
        // A missing table leaves the layer empty, and later refreshes then do nothing.
        object obj = DATA.GetItemsByFilename("relic");
        if (obj == null)
        {
            return;
        }

        int count = 0;
        Dictionary<int, object> dict = obj as Dictionary<int, object>;
        foreach (KeyValuePair<int, object> entry in dict)
        {
            GameObject item = CreateItem(entry.Value);
            // CreateItem already calls SetData through GetComponent, so the prefab must carry
            // BigMapRelicItem; AddMissingComponent then returns that same configured component.
            relicItems.Add(NGUITools.AddMissingComponent<BigMapRelicItem>(item));

            count++;
            // Items are named 1, 2, 3, and so on in dictionary enumeration order, not by relic id.
            item.name = count.ToString();
        }
    }

    /// <summary>
    /// GameObject数据赋值
    /// </summary>
    /// <param name="gameObj"></param>
    /// <returns></returns>

    private GameObject CreateItem(object gameObj)
    {
        // The clone is activated before SetData, so Unity runs Awake on an inactive clone first
        // and the bubble objects are found before SetData uses them.
        GameObject item = NGUITools.AddChild(this.gameObject, itemPref);
        item.SetActive(true);
        item.GetComponent<BigMapRelicItem>().SetData(gameObj);

        return item;
    }

	#endregion
}
