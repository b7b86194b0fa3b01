/*
 * Shows one city chest in a dialog: the city's name in a hint line, a portrait texture, the
 * chest's name and one row per reward taken from the chest's output data. SetBoxesData stores the
 * chest and rebuilds the rows, and UpdateAward adds, reuses or destroys rows so their count
 * matches the output list before filling them. Clicking the receive button sends the chest id
 * through CitySystemDataModel, flies every reward row toward one fixed point while it fades and
 * shrinks, and closes the dialog half a second later. The display and the click handler share the
 * stored chest, so SetBoxesData must run before the button is pressed.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AreaTreasurePanel : JallavanDialogBase
{
    /// <summary>
    /// Local point that every reward row moves to when the chest is received.
    /// </summary>
    Vector3 vec3TweenTarget = new Vector3(500, -265, 0);
    GameObject receiveBtn;
    GameObject awardItemPrefab;
    UITexture textureIcon;
    UILabel modelName;
    UILabel contentLabel;

    UIGrid gridAwardParent;

    CitySystemChestVo tempChest;

    /// <summary>
    /// One wrapper per reward row under the grid, kept in the same order as the output list.
    /// </summary>
    List<BoxesAwardItem> listAward = new List<BoxesAwardItem>();

    protected override void Initialize()
    {
        base.Initialize();
        receiveBtn = Find("btnGetObj") as GameObject;
        awardItemPrefab = Find("rewardObj") as GameObject;
        textureIcon = Find("strategosObj") as UITexture;
        gridAwardParent = Find("gridItem") as UIGrid;
        modelName = Find("lblName") as UILabel;
        contentLabel = Find("lblHint") as UILabel;
        (Find("lblGet") as UILabel).text = LS.Str("common_get");
        UIEventListener.Get(receiveBtn.gameObject).onClick += OnClickReceive;

    }

    void OnClickReceive(GameObject go)
    {
        // Uses the chest stored by SetBoxesData; the row animation starts right after the request
        // is sent, without waiting for any reply.
        CitySystemDataModel.Instance.CG_RECEIVE_CITY_CHEST(tempChest.Id);
        AreaTreasureAnimation();
    }

    public void SetBoxesData(CitySystemChestVo tempData)
    {
        tempChest = tempData;
        SetAreaTreasureData(tempChest);
    }
    
    void SetAreaTreasureData(CitySystemChestVo citySystemChestVo)
    {
        // A null chest leaves the current rows and labels untouched.
        if (citySystemChestVo == null)
        {
            return;
        }       
        //清除Award
        for (int i = 0, length = listAward.Count; i < length; i++)
        {
            // Every old row is destroyed and the list emptied here, so on this path UpdateAward
            // always starts from zero rows and only creates new ones.
            Destroy(listAward[i].transform.gameObject);
        }

        listAward.Clear();
        // The city name sits between NGUI colour markup, which tints it and then restores the
        // label's own colour.
        contentLabel.text = LS.Str("file_cs_AreaTreasureModule_0")+"[47d44a]" + citySystemChestVo.BaseData.cityName + "[-]" + LS.Str("file_cs_AreaTreasureModule_1");
        // StartCoroutine runs UpdateAward up to its only yield straight away, so the rows exist by
        // the time this call returns.
        StartCoroutine(UpdateAward(citySystemChestVo.BaseData.outputId));
        TextureProxy.SetProxyTexture(textureIcon, ResPath.GeneralTexturePath + citySystemChestVo.BaseData.role_id);
        modelName.text = citySystemChestVo.BaseData.name;
    }
    
    void AreaTreasureAnimation()
    {
        for (int i = 0, length = listAward.Count; i < length; i++)
        {
            // Only the last row gets a finish callback, and an empty one; the others play without
            // one. Delays grow by 0.2 s per row, so with three rows the rows start at 0, 0.2 and
            // 0.4 s, and each takes 0.3 s.
            if (i == length - 1)
            {
                listAward[i].PlayGetGoodsAnimation(vec3TweenTarget, 0.3f, i * 0.2f, () => { });
            }
            else
            {
                listAward[i].PlayGetGoodsAnimation(vec3TweenTarget, 0.3f, i * 0.2f);
            }          
        }
        StartCoroutine(WaitForSecondsThe());
    }

    IEnumerator WaitForSecondsThe()
    {
        // The close is timed from the click, not from the end of the row animations.
        yield return new WaitForSeconds(0.5f);
       
        Close();
    }

    IEnumerator UpdateAward(int outputId)
    {
        OutputDataVO outputDataVo = GlobalData.OutputDataMng.GetNewOutPut(outputId.ToString());
        int count = outputDataVo.NewOwnLists.Count;
        int oldAwardCount = listAward.Count;
        // Existing rows are reused and only the difference is created or destroyed; for example,
        // two old rows and five outputs add rows three to five.
        if (oldAwardCount < count)
        {
            GameObject outPutItem = null;
            for (int i = oldAwardCount; i < count; i++)
            {
                outPutItem = NGUITools.AddChild(gridAwardParent.gameObject, awardItemPrefab);
                outPutItem.SetActive(true);
                listAward.Add(new BoxesAwardItem(outPutItem.transform));
            }
        }
        else
        {
            for (int i = count; i < oldAwardCount; i++)
            {
                NGUITools.DestroyImmediate(listAward[i].transform.gameObject);
            }
        }

        // Fills each of the first count rows from the output entry at the same index.
        for (int i = 0; i < count; i++)
        {
            listAward[i].UpdateBoxInfo(outputDataVo.NewOwnLists[i]);
        }

        //物品按List方式排序
        gridAwardParent.repositionNow = true;
        yield return null;
    }

    /// <summary>
    /// Wraps one reward row: it finds the icon, count label and quality frame by child name and
    /// owns the position, alpha and scale tweens that fly the row away.
    /// </summary>
    public class BoxesAwardItem
    {
        UISprite itemIcon;
        UISprite itemQuality;
        TweenPosition tpItem;
        TweenAlpha taItem;
        TweenScale tsItem;
        public Transform transform;
        UILabel itemNum;
        System.Action action;

        public BoxesAwardItem(Transform trans)
        {
            transform = trans;
            itemIcon = transform.Find("Sprite_Icon").GetComponent<UISprite>();
            itemNum = transform.Find("Label_Count").GetComponent<UILabel>();
            itemQuality = transform.Find("Sprite_Quality").GetComponent<UISprite>();
            // The tweens are added disabled so they do not play when created;
            // PlayGetGoodsAnimation sets their values and starts them.
            tpItem = NGUITools.AddMissingComponent<TweenPosition>(transform.gameObject);
            tpItem.enabled = false;
            taItem = NGUITools.AddMissingComponent<TweenAlpha>(transform.gameObject);
            taItem.enabled = false;
            tsItem = NGUITools.AddMissingComponent<TweenScale>(transform.gameObject);
            tsItem.enabled = false;
            tpItem.from = Vector3.zero;
            taItem.from = 1;
            tsItem.from = Vector3.one;
        }

        public void UpdateItemInfo(int itemId, string count, int qualityType)
        {
            ItemVo itemVo = GlobalData.ItemDataMng.GetItemData(itemId);
            // The icon sprite is named after the item id, and the frame sprite is chosen from the
            // item's quality and the given type.
            itemIcon.spriteName = itemId.ToString();
            itemNum.text = count;
            itemQuality.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)itemVo.quality, qualityType);
        }

        public void UpdateBoxInfo(OutputDataBaseVO data)
        {
            // Coins take their icon from the big icon atlas, and every other output type uses the
            // atlas on the item data looked up by the output id.
            ItemVo itemVo = GlobalData.ItemDataMng.GetItemData(data.outputid);

            switch (data.ItemType)
            {
                case OutputType.COIN:
                    SpriteProxy.SetSpriteProxy(itemIcon, AtlasType.Big_Icon);
                    break;
                case OutputType.ITEM:
                    SpriteProxy.SetSpriteProxy(itemIcon, itemVo.atlasType);
                    break;
                default:
                    SpriteProxy.SetSpriteProxy(itemIcon, itemVo.atlasType);
                    break;
            }
            UpdateItemInfo(data.outputid, data.Number, itemVo.type);
        }

        /// <summary>
        /// Moves the row from its current local position to the target while it fades from opaque
        /// to clear and shrinks to a tenth, all three tweens sharing one duration and delay.
        /// </summary>
        public void PlayGetGoodsAnimation(Vector3 to, float dur, float delay, System.Action act = null)
        {

            tpItem.from = transform.localPosition;
            tpItem.to = to;
            tpItem.duration = dur;
            tpItem.delay = delay;
            tpItem.ResetToBeginning();
            tpItem.PlayForward();
            action = act;
            // The callback is attached to the position tween only, and only when one is given.
            if (action != null)
                tpItem.SetOnFinished(() => { action(); });

            taItem.from = 1;
            taItem.to = 0;
            taItem.duration = dur;
            taItem.delay = delay;
            taItem.ResetToBeginning();
            taItem.PlayForward();

            tsItem.from = Vector3.one;
            tsItem.to = new Vector3(0.1f, 0.1f, 1);
            tsItem.duration = dur;
            tsItem.delay = delay;           
            tsItem.ResetToBeginning();
            tsItem.PlayForward();
        }
    }

}
