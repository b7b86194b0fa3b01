/*
 * Shows the detail dialog for the plant on the plot chosen in HouseUIModule. SetHouseUI must be
 * called before ShowUI or Update run, since both read houseUIModule.CurLocSelected. ShowUI
 * resolves the plot's seed to the item it outputs, fills name, icon, frame, yield and description,
 * works out the growth stage and remaining time, and lists up to four items that stores 2 and 3
 * give for that fruit. Update then calls UpdateTime about once a second, which redoes only the
 * stage and timer part.
 */
using System;
using UnityEngine;
using Civil.Data.House;
using System.Text;
using System.Collections.Generic;

public class HousePlantDetail : JallavanDialogBase
{

    private GameObject mask;
    private HouseUIModule houseUIModule;

    private UILabel plantName;
    private UISprite plantIcon;
    private UISprite plantFrame;
    private UILabel fruitNum;
    private UILabel plantState;
    private UILabel leftTime;
    private UILabel detailLbl;

    float time;

    public UISprite[] frameSprites;
    public UISprite[] iconSprites;

    GameObject bottom;

    private UILabel zhuangtaiLbl;
    private UILabel chanliangLbl;
    private UILabel changeLbl;

    protected override void Initialize()
    {
        mask = (GameObject)Find("mask");
        plantName = (UILabel)Find("plantName");
        plantIcon = (UISprite)Find("plantIcon");
        plantFrame = (UISprite)Find("plantFrame");
        plantState = (UILabel)Find("plantState");
        leftTime = (UILabel)Find("leftTime");
        detailLbl = (UILabel)Find("detailLbl");
        fruitNum = (UILabel)Find("fruitNum");
        zhuangtaiLbl = (UILabel)Find("zhuangtaiLbl");
        chanliangLbl = (UILabel)Find("chanliangLbl");
        changeLbl = (UILabel)Find("changeLbl");
        (Find("LabelGeshu") as UILabel).text = LS.Str("strength_a");
        plantState.text = string.Empty;
        zhuangtaiLbl.text = LS.Str("homestead_state");
        chanliangLbl.text = LS.Str("homestead_count");
        changeLbl.text = LS.Str("homestead_hskdhwp");

        bottom = (GameObject)Find("bottom");

        Transform gridFruitList = bottom.transform.Find("Grid");
        // Both arrays have four entries, matching the four exchange slots filled in ShowUI.
        frameSprites = new UISprite[4];
        iconSprites = new UISprite[4];

        
        for (int i = 0; i < gridFruitList.childCount; i++)
        {
            Transform ss = gridFruitList.GetChild(i);
            frameSprites[i] = ss.Find("SpriteFrame").GetComponent<UISprite>();
            iconSprites[i] = ss.Find("SpriteIcon").GetComponent<UISprite>();
        }
        

        UIEventListener.Get(mask).onClick = EmptyClick;
    }

    public void ShowUI()
    {
        // Nothing is shown for a plot without ground data or without a plant; the dialog keeps its
        // previous contents.
        int curLoc = houseUIModule.CurLocSelected;
        HouseGroundVO groundVo = GlobalData.HouseVO.GetHouseGround(curLoc);
        if (groundVo == null || groundVo.plantVO == null)
        {
            return;
        }
        Farm_seedData seedData = GlobalData.HouseDataMng.GetSeedData(groundVo.plantVO.plantId, groundVo.plantVO.circleCount);
        OutputDataVO outPutVo = GlobalData.OutputDataMng.GetNewOutPut(seedData.outputId.ToString());
        // The first entry of the seed's output list is the item this dialog describes.
        OutputDataBaseVO outBaseVo = outPutVo.NewOwnLists[0];
        ItemVo itemVo = GlobalData.ItemDataMng.GetItemData(outBaseVo.outputid);
        plantName.text = itemVo.name;
        plantIcon.spriteName = itemVo.icon.ToString();
        AddTipListener(plantIcon.gameObject, itemVo);
        // The quality frame is changed only for items whose atlasType is not -1; otherwise the
        // frame sprite keeps its previous name.
        if (itemVo.atlasType != -1)
            plantFrame.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)itemVo.quality, itemVo.type);
        fruitNum.text = seedData.basic.ToString();
        long serverTimeNow = TimeManager.Instance.ServerTimeNow;
        if (groundVo.plantVO != null && groundVo.state == HouseGroudState.Planted)
        {
            long timeLeft = groundVo.plantVO.matureStamp - serverTimeNow;
            seedData = GlobalData.HouseDataMng.GetSeedData(groundVo.plantVO.plantId, groundVo.plantVO.circleCount);
            if (timeLeft <= 0)
            {
                plantState.text = LS.Str("homestead_chengshu");
                leftTime.gameObject.SetActive(false);
            }
            else
            {
                int needInterval = seedData.receiveTime;
                // receiveTime divided by 10 and rounded up: 25 gives 3 and 30 gives 3.
                int idealInterval = needInterval % 10 == 0 ? needInterval / 10 : needInterval / 10 + 1;


                // Seconds already grown: totalGrowTime minus the remaining milliseconds turned
                // into whole seconds. With totalGrowTime 600 and timeLeft 598500, dis is 2; with
                // idealInterval 3 that is not greater, so the "homestead_zhongzisq" text is shown.
                int dis = groundVo.plantVO.totalGrowTime - (int)(timeLeft / 1000);
                if (dis > idealInterval)
                {
                    plantState.text = LS.Str("homestead_youmiaosq");
                    leftTime.gameObject.SetActive(true);
                    leftTime.text = TimeString(timeLeft);
                }
                else
                {
                    plantState.text = LS.Str("homestead_zhongzisq");
                    leftTime.gameObject.SetActive(true);
                    leftTime.text = TimeString(timeLeft);
                }
            }
        }


        detailLbl.text = itemVo.info;

        // Hidden first, so it stays hidden when no store item needs this fruit.
        bottom.gameObject.SetActive(false);
        StoreVO jiaoyuan = GlobalData.StoresBaseVO.GetStore(2);
        StoreVO jiaoguo = GlobalData.StoresBaseVO.GetStore(3);
        List<HouseStoreItemVO> itemList = new List<HouseStoreItemVO>();
        if (jiaoyuan != null)
        {
            itemList.AddRange(HouseVO.TurnToHouseStore(jiaoyuan));
        }
        if (jiaoguo != null)
        {
            itemList.AddRange(HouseVO.TurnToHouseStore(jiaoguo));
        }


        List<int> idList = new List<int>();
        for (int i = 0; i < itemList.Count; i++)
        {
            // Collects what each store entry gives when its needed fruit is the item shown above.
            if (itemList[i].needFruitId == itemVo.itemModelId)
            {
                idList.Add(itemList[i].couldGetID);
            }
        }
        if (idList.Count > 0)
        {
            bottom.SetActive(true);
            // At most four results are shown; further matches are ignored, and unused slots are
            // hidden.
            for (int i = 0; i < 4; i++)
            {
                if (i < idList.Count)
                {
                    ItemVo cItem = GlobalData.ItemDataMng.GetItemData(idList[i]);
                    frameSprites[i].gameObject.SetActive(true);
                    iconSprites[i].gameObject.SetActive(true);
                    iconSprites[i].spriteName = cItem.icon.ToString();
                    SpriteProxy.SetSpriteProxy(iconSprites[i],cItem.atlasType);
                    frameSprites[i].spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)cItem.quality, cItem.type);
                    AddTipListener(iconSprites[i].gameObject, cItem);
                }
                else
                {
                    frameSprites[i].gameObject.SetActive(false);
                    iconSprites[i].gameObject.SetActive(false);
                }
            }
        }
    }

    public void SetHouseUI(HouseUIModule house)
    {
        houseUIModule = house;
    }

    private void EmptyClick(GameObject obj)
    {
        Close();
    }

    protected override void Update()
    {
        base.Update();
        time += Time.deltaTime;
        // The time accumulates until it passes one second and is then reset, so the countdown text
        // changes about once a second.
        if (time > 1.0f)
        {
            UpdateTime();
            time = 0;
        }
    }

    void UpdateTime()
    {
        int curLoc = houseUIModule.CurLocSelected;
        HouseGroundVO groundVo = GlobalData.HouseVO.GetHouseGround(curLoc);
        long serverTimeNow = TimeManager.Instance.ServerTimeNow;
        // Plots that are not in the Planted state leave the stage and timer labels as they are.
        if (groundVo != null && groundVo.plantVO != null && groundVo.state == HouseGroudState.Planted)
        {
            Farm_seedData seedData = GlobalData.HouseDataMng.GetSeedData(groundVo.plantVO.plantId, groundVo.plantVO.circleCount);
            long timeLeft = groundVo.plantVO.matureStamp - serverTimeNow;
            seedData = GlobalData.HouseDataMng.GetSeedData(groundVo.plantVO.plantId, groundVo.plantVO.circleCount);
            if (timeLeft <= 0)
            {
                plantState.text = LS.Str("homestead_chengshu");
                leftTime.gameObject.SetActive(false);
            }
            else
            {
                int needInterval = seedData.receiveTime;
                int idealInterval = needInterval % 10 == 0 ? needInterval / 10 : needInterval / 10 + 1;


                int dis = groundVo.plantVO.totalGrowTime - (int)(timeLeft / 1000);
                if (dis > idealInterval)
                {
                    plantState.text = LS.Str("homestead_youmiaosq");
                    leftTime.gameObject.SetActive(true);
                    leftTime.text = TimeString(timeLeft);
                }
                else
                {
                    plantState.text = LS.Str("homestead_zhongzisq");
                    leftTime.gameObject.SetActive(true);
                    leftTime.text = TimeString(timeLeft);
                }
            }
        }
    }

    private string TimeString(long timeMiliSeconds)
    {
        // Splits milliseconds into hours, minutes and seconds, two digits each. 3,725,000 ms gives
        // 3725 seconds, so "01:02:05". Hours are not wrapped at 24, so 90,000 seconds gives
        // "25:00:00".
        long timeTotalSec = timeMiliSeconds / 1000;

        long hour = timeTotalSec / 3600;
        long min = (timeTotalSec % 3600) / 60;
        long second = ((timeTotalSec % 3600) % 60);

        StringBuilder sb = new StringBuilder();
        sb.Append(hour.ToString("00"));
        sb.Append(":");
        sb.Append(min.ToString("00"));
        sb.Append(":");
        sb.Append(second.ToString("00"));

        return sb.ToString();
    }

    private void AddTipListener(GameObject itemobj, ItemVo vo)
    {
        // Reuses an existing tooltip component, so calling ShowUI again does not add a second one
        // to the same icon.
        ItemToolTipsItemManager tip = itemobj.GetComponent<ItemToolTipsItemManager>();
        if (tip == null)
        {
            tip = itemobj.AddComponent<ItemToolTipsItemManager>();
        }
        SetData(tip, vo);
    }
    private void SetData(ItemToolTipsItemManager tip, ItemVo vo)
    {
        // Passes the item's model id and quality, with 0 as the second argument.
        tip.SetItemModuleId(vo.itemModelId, 0, (byte)vo.quality);
    }
}
