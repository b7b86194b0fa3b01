/*
 * A dialog that lists reward items in a grid and reuses a pool of SalaryItem views. The first
 * SetData overload finds the city_revenue_reward row for the current city and a revenue count
 * capped at 6, then parses that row's reward string as JSON and grows or shrinks the pool to match
 * the reward count. The second overload fills the same pool from an activity task's output data,
 * and it hides surplus views instead of destroying them. Both overloads share itemList, so views
 * built by one are reused by the other.
 */
using UnityEngine;
using System;
using System.Collections.Generic;




[CustomLuaClassAttribute]
public class CityWarSalaryPanel : JallavanDialogBase
{

    UIGrid spriteGrid;
    /// <summary>
    /// 俸禄预览Item
    /// </summary>
    GameObject salaryItem;
    /// <summary>
    /// 俸禄提示
    /// </summary>
    UILabel lblTips;
    List<object> cityReward;
    List<SalaryItem> itemList;
    protected override void Initialize()
    {
        base.Initialize();
        allowMaskClick = true;
        spriteGrid = this.Find("Grid") as UIGrid;
        salaryItem = this.Find("SalaryItem") as GameObject;
        lblTips = Find("Label_Title") as UILabel;
    }


    public void SetData(int index)
    {
        NGUITools.SetActive(base.gameObject, true);
        lblTips.text = string.Format(LS.Str("city_war_ssts"), index);
        // The tip shows the raw index, but lookups cap it at 6. For example, index 9 displays 9
        // and reads the row whose revenueCount is 6.
        index = index > 6 ? 6 : index;
        object cityRewardData = DATA.GetItemsByFilename("city_revenue_reward");
        // The config list is cached on the first call and reused after that.
        this.cityReward = this.cityReward ?? cityRewardData as List<object>;
        string reward = string.Empty;
        for (int j = 0; j < this.cityReward.Count; j++)
        {
            City_revenue_rewardData _itemData = (City_revenue_rewardData)this.cityReward[j];
            if (_itemData.cityId == GlobalData.CitySystemVo.CurrentCity && index == _itemData.revenueCount)
            {
                reward = _itemData.rewards;
                break;
            }
        }
        // The stored reward string uses single quotes. Replacing them with double quotes is what
        // lets SimpleJson parse it.
        string r = reward.Replace("'", "\"");
        SimpleJson.JsonArray list = (SimpleJson.JsonArray)SimpleJson.SimpleJson.DeserializeObject(r);
        itemList = itemList ?? new List<SalaryItem>();
        int viewCount = this.itemList.Count;
        int rewardCount = list.Count;
        int reusedCount = rewardCount > viewCount ? viewCount : rewardCount;
        // When there are more views than rewards, the surplus is destroyed and removed. For
        // example, 5 views and 3 rewards destroys views 3 and 4 and leaves 3 in the list.
        if (viewCount > reusedCount)
        {
            for (int i = reusedCount; i < viewCount; i++)
            {
                Destroy(itemList[i].transform.gameObject);
            }
            this.itemList.RemoveRange(rewardCount, viewCount - rewardCount);
        }
        else
        {
            // Otherwise views are created only for the extra rewards; with equal counts this loop
            // runs zero times.
            for (int i = viewCount; i < rewardCount; i++)
            {
                GameObject item = NGUITools.AddChild(spriteGrid.gameObject, salaryItem);
                item.SetActive(true);
                SalaryItem _item = new SalaryItem(item.transform);
                _item.UpdateData((SimpleJson.JsonObject)list[i]);
                this.itemList.Add(_item);
            }
        }
        spriteGrid.Reposition();
        // This pass refreshes every view. Views created just above get UpdateData twice. Because
        // itemList.Count now equals list.Count, the indexing stays in range.
        for (int i = 0, max = this.itemList.Count; i < max; i++)
        {
            itemList[i].UpdateData((SimpleJson.JsonObject)list[i]);
        }
    }
    /// <summary>
    /// Unlike the first overload, this one does not activate the panel or cap index, which is used
    /// only for the tip text.
    /// </summary>
    public void SetData(int index, object obj)
    {
        lblTips.text = string.Format(LS.Str("activity_haolibao"), index);
        string opId = ((Activity_taskData)obj).outPutId.ToString();
        OutputDataVO outdata = GlobalData.OutputDataMng.GetNewOutPut(opId);
        this.itemList = this.itemList ?? new List<SalaryItem>();
        int viewCount = this.itemList.Count;
        int rewardCount = outdata.NewOwnLists.Count;
        int reusedCount = rewardCount > viewCount ? viewCount : rewardCount;
        // Views that already exist are reactivated first, since an earlier call may have hidden
        // them.
        for (int i = 0; i < reusedCount; i++)
        {
            this.itemList[i].transform.gameObject.SetActive(true);
            this.itemList[i].UpdateData(outdata.NewOwnLists[i]);
        }
        if (rewardCount > reusedCount)
        {
            for (int i = reusedCount; i < rewardCount; i++)
            {
                GameObject item = NGUITools.AddChild(spriteGrid.gameObject, salaryItem);
                item.SetActive(true);
                SalaryItem _item = new SalaryItem(item.transform);
                _item.UpdateData(outdata.NewOwnLists[i]);
                this.itemList.Add(_item);
            }
        }
        else
        {
            // Surplus views are hidden, not destroyed. For example, 5 views and 3 rewards hides
            // views 3 and 4, and itemList keeps all 5.
            for (int i = reusedCount; i < viewCount; i++)
            {
                this.itemList[i].transform.gameObject.SetActive(false);
            }
        }
        spriteGrid.Reposition();
    }
}
