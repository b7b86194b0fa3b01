/*
 * Lists the rewards of a pyramid chest in a grid. PyramidRewardPanel.SetBoxesId looks up the chest
 * by model id, resolves its output id to an output list, and for each entry clones the reward
 * prefab under the grid, attaches a PyRewardItem and fills it. PyRewardItem wraps a common item
 * widget and sets the icon atlas, quality frame, name and count from one output entry.
 */
using Assets.Scripts.utils;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class PyRewardItem : MonoBehaviour
{
    private UISprite spriteFrame;
    private UISprite spriteIcon;
    private UILabel itemName;
    private UILabel itemNum;
    private OutputDataBaseVO data;
    private GameObject CommonItem;

    private void Awake()
    {
        // The common item widget is created first because the quality frame and icon are looked up
        // inside it, while the name and count labels belong to this object.
        CommonItem = Civil.CommonItem.CivilCommonItem.AddCommonItem(this.transform.gameObject, new Vector2(0, 0));
        spriteFrame = CommonItem.transform.Find("Sprite_Quality").GetComponent<UISprite>();
        spriteIcon = CommonItem.transform.Find("Sprite_Icon").GetComponent<UISprite>();
        itemName = transform.Find("Icon_Name").GetComponent<UILabel>();
        itemNum = transform.Find("Icon_Num").GetComponent<UILabel>();
    }

    public void UpdataData(OutputDataBaseVO outputDataBaseVO)
    {
        if (outputDataBaseVO == null)
        {
            return;
        }
        data = outputDataBaseVO;
        ItemVo item = null;
        // Only the Item branch assigns item; for Output entries item stays null, so the icon line
        // after the switch is skipped.
        switch (data.ItemType)
        {
            case OutputType.Output:
                SpriteProxy.SetSpriteProxy(spriteIcon, AtlasType.Skill);
                spriteFrame.spriteName = GameColorUtils.GetIconSpriteNameByQuality((byte)data.Quality);
                break;
            case OutputType.ITEM:
                item = GlobalData.ItemDataMng.GetItemData(data.outputid);
                // Item icons take their atlas and frame from the item table; Output entries use
                // the Skill atlas and a frame by the entry's own quality.
                SpriteProxy.SetSpriteProxy(spriteIcon, item.atlasType);
                spriteFrame.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)item.quality, item.type);
                break;
        }
        if (item != null)
        {
            spriteIcon.spriteName = item.icon.ToString();
        }
        itemName.text = data.Name;
        itemNum.text = data.Number.Equals(string.Empty) ? "1" : data.Number.ToString();
    }
}

public class PyramidRewardPanel : DomamolDialogBase
{
    private UIGrid gridObj;
    private GameObject itemPrfab;
    private List<GameObject> itemList;
    private List<PyRewardItem> rewardList;

    protected override void Initialize()
    {
        base.Initialize();
        // Lets a click on the mask close the dialog.
        allowMaskClick = true;
        gridObj = Find("Reward_Grid") as UIGrid;
        itemPrfab = Find("RewardItem") as GameObject;

        (Find("Label_Title") as UILabel).text = LS.Str("Pyramidmap_center_title");
    }

    public IEnumerator SetBoxesId(int modelId)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        // The first call creates the lists; later calls destroy the previous reward objects so
        // showing another chest does not pile up items.
        if (rewardList == null)
        {
            itemList = new List<GameObject>();
            rewardList = new List<PyRewardItem>();
        }
        else
        {
            int len = itemList.Count;
            for (int i = 0; i < len; i++)
            {
                GameObject temgo = itemList[i];
                // Each old item is detached from the grid and destroyed immediately, so the
                // Reposition call below lays out only the new children.
                temgo.transform.parent = null;
                DestroyImmediate(temgo);
            }
            itemList.Clear();
            rewardList.Clear();
        }

        Dictionary<int, PyramidChestVo> map_Boxes = GlobalData.PyramidDataManager.PyramidChestDic;
        // The indexer throws if the chest table has no entry for modelId.
        PyramidChestVo vo = map_Boxes[modelId];
        OutputDataVO outVo = GlobalData.OutputDataMng.GetNewOutPut(vo.Output_id.ToString());
        int temlen = outVo.NewOwnLists.Count;
        for (int j = 0; j < temlen; j++)
        {
            GameObject go = null;
            go = NGUITools.AddChild(gridObj.gameObject, itemPrfab);
            itemList.Add(go);
            NGUITools.SetActive(go, true);
            // AddMissingComponent reuses a PyRewardItem if the cloned prefab already carries one.
            PyRewardItem PyramidReward = NGUITools.AddMissingComponent<PyRewardItem>(go);
            PyramidReward.UpdataData(outVo.NewOwnLists[j]);
            rewardList.Add(PyramidReward);
        }
        gridObj.Reposition();
        // The single yield makes this a coroutine, which the caller starts on its own object.
        yield return null;
    }
}
