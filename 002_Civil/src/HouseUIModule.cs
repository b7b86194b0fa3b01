/*
 * Drives the homestead screen's bottom panels for the selected plot. Initialize caches widgets,
 * sets localized labels, wires button clicks, requests store goods once, and subscribes to the
 * ground-click and land-info messages, which Dispose unsubscribes. SpecicGroundClick picks one of
 * three panels from the plot's state: the open-land info, the plant operations with crop name and
 * quick-finish cost, or the seed list. It slides that panel up from 150 units below. Update
 * refreshes the remaining-time cost about once a second, and the plant requests send the
 * zero-based plot index plus one.
 */
using UnityEngine;

using Civil.Data.House;

public class HouseUIModule : WindowLayerBase
{
    public const string UIPath = "Prefabs/House/";
    GameObject backBtn;
    GameObject storeBtn;
    GameObject operRemoveBtn;
    GameObject operInfoBtn;
    GameObject operCompleteBtn;
    GameObject kaikenBtn;

    GameObject houseSeedsObj;
    GameObject stateInfoObj;
    GameObject plantOperationObj;

    UILabel operLblTitle;
    UILabel operLblDiamond;
    UILabel lblOpenGoldNum;

    UILabel storeLbl;
    UILabel kaikenLbl;
    UILabel kaikenTitleLbl;
    UILabel myseedLbl;
    UILabel removeLbl;
    UILabel chakanLbl;
    UILabel quickCompleteLbl;

    Vector3 myseedStartPos;
    Vector3 plantOperPos;
    Vector3 stateInfoPos;

    /// <summary>
    /// Guards RequestStoreItemInfo so that the two goods requests go out only once per module
    /// instance.
    /// </summary>
    bool RequestStoreInfo = false;
    /// <summary>
    /// Zero-based plot index used with GetHouseGround. SpecicGroundClick sets it, and the operation
    /// buttons and UpdateTime read it.
    /// </summary>
    int curLocSelected;
    public int CurLocSelected
    {
        get { return curLocSelected; }
    }

    /// <summary>
    /// Seconds accumulated since the last UpdateTime call from Update.
    /// </summary>
    float time = 0.0f;
    UIGrid plantGrid;
    HouseSeeds houseSeeds;
    HouseSceneUI houseSceneUI;

    public override void Initialize()
    {
        backBtn = transform.FindChild("TopRight/SpriteBack").gameObject;
        storeBtn = transform.FindChild("BottomLeft/SpriteStore").gameObject;

        houseSeedsObj = transform.FindChild("Bottom/Houseseeds").gameObject;
        houseSeeds = houseSeedsObj.GetComponent<HouseSeeds>();

        stateInfoObj = transform.FindChild("Bottom/StateInfo").gameObject;
        lblOpenGoldNum = stateInfoObj.transform.Find("Btn/LabelNum").gameObject.GetComponent<UILabel>();
        plantOperationObj = transform.FindChild("Bottom/PlantOperation").gameObject;

        operCompleteBtn = plantOperationObj.transform.Find("Grid/CompleteBtn").gameObject;
        operRemoveBtn = plantOperationObj.transform.Find("Grid/RemoveBtn").gameObject;
        operInfoBtn = plantOperationObj.transform.Find("Grid/ShowInfoBtn").gameObject;

        operLblDiamond = plantOperationObj.transform.Find("Grid/CompleteBtn/LabelNum").GetComponent<UILabel>();
        plantGrid = plantOperationObj.transform.Find("Grid").gameObject.GetComponent<UIGrid>();

        operLblTitle = plantOperationObj.transform.Find("LabelTitle").gameObject.GetComponent<UILabel>();

        kaikenBtn = stateInfoObj.transform.Find("Btn").gameObject;
        houseSceneUI = transform.Find("HouseSceneUI").GetComponent<HouseSceneUI>();

        storeLbl = transform.Find("BottomLeft/SpriteStore/SpriteLabel").gameObject.GetComponent<UILabel>();
        kaikenLbl = transform.Find("Bottom/StateInfo/Btn/LabelKaiken").gameObject.GetComponent<UILabel>();
        kaikenTitleLbl = transform.Find("Bottom/StateInfo/LabelTitle").gameObject.GetComponent<UILabel>();
        myseedLbl = transform.Find("Bottom/Houseseeds/LabelTitle").gameObject.GetComponent<UILabel>();
        removeLbl = transform.Find("Bottom/PlantOperation/Grid/RemoveBtn/LabelRemove").gameObject.GetComponent<UILabel>();
        chakanLbl = transform.Find("Bottom/PlantOperation/Grid/ShowInfoBtn/LabelShowInfo").gameObject.GetComponent<UILabel>();
        quickCompleteLbl = transform.Find("Bottom/PlantOperation/Grid/CompleteBtn/LabelShowInfo").gameObject.GetComponent<UILabel>();
        operLblDiamond.text = string.Empty;

        storeLbl.text = LS.Str("homestead_dhsd");
        kaikenLbl.text = LS.Str("homestead_kaiken");
        kaikenTitleLbl.text = LS.Str("homestead_kekaiken");
        myseedLbl.text = LS.Str("homestead_wdzz");
        removeLbl.text = LS.Str("homestead_chanchu");
        chakanLbl.text = LS.Str("homestead_chakan");
        quickCompleteLbl.text = LS.Str("homestead_ljwc");

        houseSceneUI.SetHouseUIModule(this);
        houseSeeds.SetHouseUIModule(this);

        // The resting positions are captured here, before any tween runs. Each panel is later
        // placed 150 units lower and tweened back to these positions.
        plantOperPos = plantOperationObj.transform.localPosition;
        stateInfoPos = stateInfoObj.transform.localPosition;
        myseedStartPos = houseSeeds.gameObject.transform.localPosition;

       

        UIEventListener.Get(backBtn).onClick = OnBackClick;
        UIEventListener.Get(storeBtn).onClick = OnStoreClick;
        UIEventListener.Get(operCompleteBtn).onClick = OnOperCompleteBtnClick;
        UIEventListener.Get(operRemoveBtn).onClick = OnOperRemoveBtnClick;
        UIEventListener.Get(operInfoBtn).onClick = OnOperShowInfoBtnClick;
        UIEventListener.Get(kaikenBtn).onClick = KaikenBtnClick;
        // Store goods are requested before the store window may be opened automatically.
        RequestStoreItemInfo();
        if (GlobalData.HouseDataMng.OpenShop)
        {
            WindowStack.Instance.OpenWindow(WindowResId.HouseStorePanel,null,false);
        }
        // Selects plot 0 so that a panel is visible on entry.
        DefaultChoose();

        // Both listeners must be removed in Dispose.
        Messenger.AddListener<int>("HouseEvent_groundClick", SpecicGroundClick);
        Messenger.AddListener("HouseEvent_netAllLandInfo", NetUpdateUI);


    }

    void DefaultChoose()
    {
        SpecicGroundClick(0);
    }

    public override void Dispose()
    {
        Messenger.RemoveListener<int>("HouseEvent_groundClick", SpecicGroundClick);
        Messenger.RemoveListener("HouseEvent_netAllLandInfo", NetUpdateUI);
    }

    /// <summary>
    /// Re-applies the current selection so the shown panel reflects newly received land data.
    /// </summary>
    void NetUpdateUI()
    {
        SpecicGroundClick(curLocSelected);
    }


    void KaikenBtnClick(GameObject obj)
    {
        HouseModel.Instance.CG_CG_OPEN_LAND();
    }


    void AllHide()
    {
        houseSeedsObj.SetActive(false);
        stateInfoObj.SetActive(false);
        plantOperationObj.SetActive(false);
    }

    void SpecicGroundClick(int location)
    {
        // -1 means no plot is selected. All panels are hidden and curLocSelected keeps its old
        // value.
        if (-1 == location)
        {
            AllHide();
            return;
        }
        // The selection is stored before the lookup. If the plot data is null, the index still
        // changes but the panels stay as they were.
        curLocSelected = location;
        HouseGroundVO vo = GlobalData.HouseVO.GetHouseGround(location);
        if (null != vo)
        {
            AllHide();

            if (vo.state == HouseGroudState.UnOpen)
            {
                stateInfoObj.SetActive(true);
                // The panel starts 150 units below its resting spot and eases back with a slight
                // overshoot.
                Vector3 fromPos = stateInfoPos - new Vector3(0, 150, 0);
                stateInfoObj.transform.localPosition = fromPos;
                LeanTween.moveLocal(stateInfoObj, stateInfoPos, 0.5f).setEase(LeanTweenType.easeOutBack);

                int level = GlobalData.PlayerVo.Level;
                // Green means the player's level is high enough to open the plot. Otherwise the
                // required level is shown in red; for example, OpenLevel 10 with player level 8
                // gives the red tip.
                if (vo.OpenLevel <= level)
                {
                    kaikenTitleLbl.text = LS.Str("homestead_kekaiken");
                    kaikenTitleLbl.color = UnityEngine.Color.green;
                }
                else
                {
                    string str = string.Format(LS.Str("homestead_openTip"), vo.OpenLevel);
                    kaikenTitleLbl.text = str;
                    kaikenTitleLbl.color = UnityEngine.Color.red;
                }

                lblOpenGoldNum.text = vo.OpenGoldNum.ToString();
            }
            else if (vo.state == HouseGroudState.Planted)
            {
                if (null != vo.plantVO)
                {
                    plantOperationObj.SetActive(true);
                    // The seed is looked up with cycle 1 here, while UpdateTime uses circleCount.
                    // The first output entry of that seed supplies the crop name shown as the
                    // title.
                    Farm_seedData seed = GlobalData.HouseDataMng.GetSeedData(vo.plantVO.plantId, 1);
                    OutputDataVO output = GlobalData.OutputDataMng.GetNewOutPut(seed.outputId.ToString());
                    OutputDataBaseVO baseVo = output.NewOwnLists[0];
                    ItemVo itemVo = GlobalData.ItemDataMng.GetItemData(baseVo.outputid);
                    operLblTitle.text = itemVo.name;

                    Vector3 fromPos = plantOperPos - new Vector3(0, 150, 0);
                    plantOperationObj.transform.localPosition = fromPos;
                    // Refreshes the cost label and the complete button before the panel becomes
                    // visible.
                    UpdateTime();
                    LeanTween.moveLocal(plantOperationObj, plantOperPos, 0.5f).setEase(LeanTweenType.easeOutBack);
                }
            }
            else
            {
                // Any state other than UnOpen or Planted shows the seed list.
                houseSeeds.Show();
                Vector3 MyseedFromPos = myseedStartPos - new Vector3(0, 150, 0);
                houseSeeds.transform.localPosition = MyseedFromPos;
                LeanTween.moveLocal(houseSeeds.gameObject, myseedStartPos, 0.5f).setEase(LeanTweenType.easeOutBack);
            }
        }
    }

   

    //请求移除
    void OnOperRemoveBtnClick(GameObject obj)
    {
        // The server takes the plot index plus one, so plot 0 is sent as 1.
        HouseModel.Instance.CG_CLEAN_PLANT(CurLocSelected + 1);
    }

    //请求立即完成
    void OnOperCompleteBtnClick(GameObject obj)
    {
        int plotIndex = CurLocSelected;
        HouseGroundVO vo = GlobalData.HouseVO.GetHouseGround(plotIndex);
        long ServerTime = TimeManager.Instance.ServerTimeNow;
        if (null != vo && null != vo.plantVO && vo.state == HouseGroudState.Planted)
        {
            Farm_seedData seed = GlobalData.HouseDataMng.GetSeedData(vo.plantVO.plantId, vo.plantVO.circleCount);
            // The stamps are treated as milliseconds, so dividing by 1000 gives whole seconds
            // left.
            long timer = (vo.plantVO.matureStamp - ServerTime) / 1000;
            seed = GlobalData.HouseDataMng.GetSeedData(vo.plantVO.plantId, vo.plantVO.circleCount);
            // An already mature plant sends no quick-finish request.
            if (timer <= 0)
            {
                return;
            }
            // Cost is one per started 180 seconds, rounded up. For example, 400 s gives 2
            // remaining 40, so the cost is 3; 360 s gives exactly 2.
            int needNum = (int)(timer % 180 == 0 ? timer / 180 : timer / 180 + 1);
            operLblDiamond.text = needNum.ToString();

            // The cost label is updated locally before the request, using the same plot-plus-one
            // convention as removal.
            HouseModel.Instance.CG_CG_QUICK_FINISH(plotIndex + 1);
        }
    }

    //查看农作物信息
    void OnOperShowInfoBtnClick(GameObject obj)
    {
        // The detail window receives this module before ShowUI is called.
        HousePlantDetail detailUI = WindowStack.Instance.OpenWindow(WindowResId.HousePlantDetailPanel, null, false) as HousePlantDetail;
        detailUI.SetHouseUI(this);
        detailUI.ShowUI();
    }


    void OnBackClick(GameObject obj)
    {
        // Restores the current city's background music when its city record exists, then returns
        // to the big map.
        CityData data = (CityData)DATA.GetItemInFileById("city", GlobalData.CitySystemVo.CurrentCity);
        if (data != null)
        {
            AudioPlayer.instance.PlayBackgroundMusic(data.city_background_audio.ToString());
        }
        GameController.Instance.EnterScene(SceneDefinition.sdBigMap);
    }

    void OnStoreClick(GameObject obj)
    {
        RequestStoreItemInfo();
        WindowStack.Instance.OpenWindow(WindowResId.HouseStorePanel,null,false);
    }

    /// <summary>
    /// Both goods requests are sent only on the first call; later calls do nothing.
    /// </summary>
    void RequestStoreItemInfo()
    {
        if (!RequestStoreInfo)
        {
            StoreDataModel.Instance.CG_STORE_GET_GOODS(2);
            StoreDataModel.Instance.CG_STORE_GET_GOODS(3);
            RequestStoreInfo = true;
        }

    }

    /// <summary>
    /// Looks up the object named "UI Root" and returns the Camera on its child "Camera".
    /// </summary>
    public static Camera GetCurCamera()
    {
        GameObject UIRoot = GameObject.Find("UI Root");
        Camera uiCamera = UIRoot.transform.Find("Camera").GetComponent<Camera>();
        return uiCamera;
    }

    protected override void Update()
    {
        // Refreshes once more than one second has built up. Resetting to zero drops the leftover
        // fraction, so each interval runs slightly over a second.
        time += UnityEngine.Time.deltaTime;
        if (time > 1.0f)
        {
            UpdateTime();
            time = 0.0f;
        }
    }

    void UpdateTime()
    {
        HouseGroundVO vo = GlobalData.HouseVO.GetHouseGround(CurLocSelected);
        long ServerTime = TimeManager.Instance.ServerTimeNow;
        if (null != vo && null != vo.plantVO && vo.state == HouseGroudState.Planted)
        {
            Farm_seedData seed = GlobalData.HouseDataMng.GetSeedData(vo.plantVO.plantId, vo.plantVO.circleCount);
            // This timer is still in milliseconds; only the else branch converts it to seconds.
            long timer = (vo.plantVO.matureStamp - ServerTime);
            seed = GlobalData.HouseDataMng.GetSeedData(vo.plantVO.plantId, vo.plantVO.circleCount);
            // Once mature, the complete button is hidden and the grid repositions so the other
            // buttons close the gap.
            if (timer <= 0)
            {
                operCompleteBtn.SetActive(false);
                plantGrid.repositionNow = true;
            }
            else
            {
                operCompleteBtn.SetActive(true);
                plantGrid.repositionNow = true;
                int timerTemp = (int)(timer / 1000);
                // Same rounding-up cost as the click handler. For example, 179999 ms truncates to
                // 179 s, which gives a cost of 1.
                int needNum = timerTemp % 180 == 0 ? timerTemp / 180 : timerTemp / 180 + 1;
                operCompleteBtn.SetActive(true);
                operLblDiamond.text = needNum.ToString();
            }
        }
    }
}
