/*
 * Shows a titled popup that lists the rewards of one output id and rebuilds its grid on each
 * SetOutputId call.
 */
using UnityEngine;
using System.Collections.Generic;
[CustomLuaClass]
public class ActivityRewardPanel : JallavanDialogBase
{
	private UIGrid gridObj;

	private GameObject itemPrfab;

    private List<GameObject> itemList;

    private List<PyRewardItem> rewardList;
    
	protected override void Initialize ()
	{
		base.Initialize ();
	    allowMaskClick = true;
		gridObj = Find("Reward_Grid") as UIGrid;
		itemPrfab = Find("RewardItem") as GameObject;
	}

	/// <summary>
	/// Each call first clears the rows from the previous call. It then adds one PyRewardItem row
	/// per NewOwnLists entry and repositions the grid. hasSort first passes the data through
	/// OutputManager.SortOutputData.
	/// </summary>
	public void SetOutputId(int outputId, string desc, bool hasSort = false)
	{
        (Find("Label_Title") as UILabel).text = desc;

        AudioManager.Play(AudioEnum.Audio_Tips_Window);

        // A null rewardList marks the first call, when both lists are created together.
        if (rewardList == null)
	    {
            itemList = new List<GameObject>();
            rewardList = new List<PyRewardItem>();
        }
	    else
	    {
            // 移除Item
	        for (int i = 0; i < itemList.Count; i++)
	        {
	            var item = itemList[i];
	            // Old rows are detached and destroyed at once, so the Reposition below lays out
	            // only the new rows.
	            item.transform.parent = null;
                DestroyImmediate(item);
	        }
            itemList.Clear();
	        rewardList.Clear();
	    }


	    OutputDataVO outputDataVO = GlobalData.OutputDataMng.GetNewOutPut(outputId.ToString());
	    if (hasSort)
	        outputDataVO = OutputManager.Instance.SortOutputData(outputDataVO);
       
		UIGrid grid = gridObj;
	    for (int i = 0, count = outputDataVO.NewOwnLists.Count; i < count; i++)
	    {
	        GameObject item = null;
            item = NGUITools.AddChild(grid.gameObject, itemPrfab);
	        itemList.Add(item);
            NGUITools.SetActive(item, true);
            PyRewardItem rewardItem = item.AddMissingComponent<PyRewardItem>();
            rewardItem.UpdataData(outputDataVO.NewOwnLists[i]);
            rewardList.Add(rewardItem);
	    }
        gridObj.Reposition();
	}
}
