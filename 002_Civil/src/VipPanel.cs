/*
 * Shows VIP levels as a scrollable list of entries and, for the selected level, its benefit lines,
 * reward goods, a claim or shop button and a progress area. OnEnable picks the player's level
 * (VIP1 when the level is 0), scrolls the list, ticks that entry one frame later and calls
 * SetInfoByLevel, which rebuilds both grids, the buttons and the progress area. Initialize builds
 * the level entries and registers three Messenger listeners that redraw the selected level;
 * Dispose removes them. selectedLevel is the shared state: it is set by SetPostionByLevel and
 * entry clicks, and read by GetReward and every event handler. Levels are 1-based and read
 * data.Vips at level - 1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;
using Civil.Data.Vip;
using Civil.Data.Scene;
using Civil.Const;

public class VipPanel : JallavanDialogBase
{
    /// <summary>
    /// goVipLevel is the template cloned once per level into goGridLevel; goItemInfo and
    /// goItemGoods are the row templates for goGridInfo and goGridGoods.
    /// </summary>
    GameObject goVipLevel, goGridLevel, goDian;
    GameObject goItemInfo, goGridInfo;
    GameObject goItemGoods, goGridGoods;
    GameObject goBtnGetReward, goBtnGoShop, goBtnClose;
    GameObject panelTop;

    /// <summary>
    /// One entry per level, where index level - 1 holds level; ActiveToggleByLevel reads it the
    /// same way.
    /// </summary>
    List<GameObject> goVipLevels;
    UILabel labelLevel_now, labelLevel_next, labelLevel, labelLevel2;
    UILabel labelCost;
    UILabel labelString;
    UILabel labelProgressBar, labelTitle, labelNeedDiamond, labelGotoRecharge, labelHasGet;

    VipManager data;

    UIProgressBar progressBar;

    /// <summary>
    /// 1-based level whose details are on screen; every redraw and the reward request use it.
    /// </summary>
    int selectedLevel;

    /// <summary>
    /// A level-0 player has no list entry, so VIP1 is shown instead. SetPostionByLevel also sets
    /// selectedLevel, so it must run before any event handler redraws from selectedLevel.
    /// </summary>
    protected override void OnEnable()
    {
        base.OnEnable();
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
        data = GlobalData.VipMng;

        int level = data.CurrentVipLevel;
        if (level == 0)
        {
            StartCoroutine(ActiveToggleByLevel(1));

            SetPostionByLevel(1);
            SetInfoByLevel(1);
        }
        else
        {
            SetPostionByLevel(level);
            StartCoroutine(ActiveToggleByLevel(level));

            SetInfoByLevel(level);
        }
    }

    /// <summary>
    /// Find results are cast with "as", so a missing object or a wrong component type leaves the
    /// field null. The static labels are localized once here and are not changed later by this
    /// class.
    /// </summary>
    protected override void Initialize()
    {
        base.Initialize();

        goGridLevel = Find("Grid") as GameObject;
        goVipLevel = Find("ItemVIPLevel") as GameObject;
        goDian = Find("Sprite") as GameObject;

        goGridInfo = Find("GridInfo") as GameObject;
        goItemInfo = Find("ItemInfo") as GameObject;

        goGridGoods = Find("GridGoods") as GameObject;
        goItemGoods = Find("Item") as GameObject;

        goBtnGetReward = Find("BtnGetReward") as GameObject;
        goBtnGoShop = Find("BtnGoShop") as GameObject;
        goBtnClose = Find("Button_Back") as GameObject;

        labelLevel_now = Find("LevelNow") as UILabel;
        labelLevel_next = Find("LevelNext") as UILabel;
        labelLevel = Find("LabelLevel") as UILabel;
        labelLevel2 = Find("LabelLevel2") as UILabel;
        labelCost = Find("LabelCost") as UILabel;

        panelTop = Find("PanelTop") as GameObject;

        progressBar = Find("ProgressBar") as UIProgressBar;
        labelProgressBar = Find("LabelPB") as UILabel;
        labelString = Find("LabelString") as UILabel;

        labelTitle = Find("Label_Title") as UILabel;
        labelNeedDiamond = Find("LabelC") as UILabel;
        labelGotoRecharge = Find("LabelGoShop") as UILabel;
        labelHasGet = Find("LabelHasGet") as UILabel;

        labelNeedDiamond.text = LS.Str("vip_privilege_need_diamond");
        labelTitle.text = LS.Str("vip_privilege_title");
        labelGotoRecharge.text = LS.Str("vip_privilege_goto_recharge");
        labelHasGet.text = LS.Str("file_cs_VipModule_2");

        InitPanelVIPLevels();

        // These three registrations must match the RemoveListener calls in Dispose exactly, same
        // event names and same methods, or the listeners stay registered after the panel closes.
        Messenger.AddListener(RoleEvent.VIP_GOODS_LIST.ToString(), GC_VIP_GOODS_LIST);
        Messenger.AddListener<int>(RoleEvent.VIP_RECEIVE_GOODS.ToString(), GC_VIP_RECEIVE_GOODS);
        Messenger.AddListener(RoleEvent.VIP_UPGRADE_PUSH.ToString(), GC_VIP_UPGRADE_PUSH);

        UIEventListener.Get(goBtnGoShop).onClick = LoadShopModule;
        UIEventListener.Get(goBtnGetReward).onClick = GetReward;
        UIEventListener.Get(goBtnClose).onClick = OnClickBack;
    }
    /// <summary>
    /// Hands selectedLevel to VipModel; the panel redraws when the VIP_RECEIVE_GOODS event arrives,
    /// not here.
    /// </summary>
    void GetReward(GameObject go)
    {
        VipModel.Instance.CG_VIP_RECEIVE_GOODS(selectedLevel);
    }
    /// <summary>
    /// Dispose runs after Close so the Messenger listeners are removed whenever the back button
    /// closes the panel.
    /// </summary>
    void OnClickBack(GameObject go)
    {
        Close();
        Dispose();
    }
    /// <summary>
    /// Removes exactly the three listeners that Initialize added.
    /// </summary>
    protected override void Dispose()
    {

        Messenger.RemoveListener(RoleEvent.VIP_GOODS_LIST.ToString(), GC_VIP_GOODS_LIST);
        Messenger.RemoveListener<int>(RoleEvent.VIP_RECEIVE_GOODS.ToString(), GC_VIP_RECEIVE_GOODS);
        Messenger.RemoveListener(RoleEvent.VIP_UPGRADE_PUSH.ToString(), GC_VIP_UPGRADE_PUSH);
    }

    void UpdateCurVipInfo()
    {
        SetInfoByLevel(selectedLevel);
    }
    void GC_VIP_UPGRADE_PUSH()
    {
        SetInfoByLevel(selectedLevel);
    }
    /// <summary>
    /// The received int is ignored; the redraw always uses selectedLevel.
    /// </summary>
    void GC_VIP_RECEIVE_GOODS(int arg1)
    {
        SetInfoByLevel(selectedLevel);
    }
    void GC_VIP_GOODS_LIST()
    {
        SetInfoByLevel(selectedLevel);
    }

    /// <summary>
    /// Creates GameUtils.VipLevelUpperLimit entries named and labelled 1 to the limit, e.g. a limit
    /// of 15 gives "VIP1" to "VIP15".
    /// </summary>
    void InitPanelVIPLevels()
    {
        goVipLevels = new List<GameObject>();
        for (int i = 0; i < GameUtils.VipLevelUpperLimit; i++)
        {
            GameObject gobj = NGUITools.AddChild(goGridLevel, goVipLevel);
            gobj.SetActive(true);

            string s = (i + 1).ToString();
            gobj.name = s;
            gobj.GetComponentInChildren<UILabel>().text = "VIP" + s;

            // A for-loop variable is shared by all closures in C#, so each handler captures its
            // own copy; without it every entry would report limit + 1.
            int index = i + 1;
            UIEventListener.Get(gobj).onClick +=
                (o) =>
                {
                    SetInfoByLevel(index);
                    selectedLevel = index;
                };

            goVipLevels.Add(gobj);
        }
    }

    /// <summary>
    /// Order of work: rebuild benefit lines, rebuild goods, switch buttons, rebuild goods again,
    /// then refresh the top progress area.
    /// </summary>
    void SetInfoByLevel(int level)
    {
        UpdateInfo(level);
        UpdateGoods(level);
        SwitchButton(level);

        UpdateGoods(level);
        UpdateLevelAndCost(level);
    }

    /// <summary>
    /// The two level captions follow the selected level. The progress area, cost and level numbers
    /// follow the player's current level, whatever level is selected.
    /// </summary>
    void UpdateLevelAndCost(int level)
    {
        VipManager mng = GlobalData.VipMng;

        int curVipLevel = mng.CurrentVipLevel;
        labelLevel.text = "VIP" + level + " " + LS.Str("file_cs_VipModule_0");
        labelLevel2.text = "VIP" + level + " " + LS.Str("vip_libao");

        string descInfo = string.Empty;
        // Defaults of 1 and 0 are what the progress math uses at the top level, where neither
        // branch below changes them.
        int to_next_vip_recharge_total = 1;
        int ReachPayLast = 0;

        panelTop.SetActive(true);
        labelLevel_next.gameObject.SetActive(true);

        // Level 0: progress runs from 0 up to Vips[0].ReachPay, and the hint shows the diamonds
        // still missing, with the number inside an NGUI colour tag closed by "[-]".
        if (curVipLevel == 0)
        {
            labelLevel_now.text = curVipLevel.ToString();
            labelLevel_next.text = (curVipLevel + 1).ToString();

            descInfo = LS.Str("file_cs_ShopModule_0") + "[49d718]" +
                      ((mng.Vips[0].ReachPay - GlobalData.ShopData.RechargeDiamond)).ToString()
                + "[-]" + LS.Str("file_cs_ShopModule_1") + "VIP" + labelLevel_next.text;

            to_next_vip_recharge_total = mng.Vips[0].ReachPay;

        }
        else if (curVipLevel >= GameUtils.VipLevelUpperLimit)
        {
            panelTop.SetActive(false);
            labelLevel_next.gameObject.SetActive(false);

        }
        else
        {
            labelLevel_now.text = curVipLevel.ToString();
            labelLevel_next.text = (curVipLevel + 1).ToString();

            // Vips[curVipLevel - 1] is the entry for the current level and Vips[curVipLevel] the
            // entry for the next one, because the list is indexed by level - 1.
            VipVO lastVipVo = mng.Vips[curVipLevel - 1];

            descInfo = LS.Str("file_cs_ShopModule_0") + "[49d718]" +
                                   lastVipVo.UpgradeVipPay
                                   + "[-]" + LS.Str("file_cs_ShopModule_1") + "VIP" + labelLevel_next.text;

            VipVO vipVo = mng.Vips[curVipLevel];

            ReachPayLast = mng.Vips[curVipLevel - 1].ReachPay;

            // Worked example: current level 2, Vips[1].ReachPay 300, Vips[2].ReachPay 800,
            // RechargeDiamond 500. That gives ReachPayLast 300, a span of 500, progress 200, bar
            // 0.4 and label "200/500".
            to_next_vip_recharge_total = vipVo.ReachPay - ReachPayLast;

        }
        int real_recharge_totality = GlobalData.ShopData.RechargeDiamond - ReachPayLast;
        float prev = (float)real_recharge_totality / (float)to_next_vip_recharge_total;
        progressBar.value = prev;

        labelProgressBar.text = string.Empty + real_recharge_totality + "/" + to_next_vip_recharge_total;
        labelString.text = descInfo;

        // Overwrites the branch values so the current-level number shows in every case, including
        // the top level.
        labelLevel_now.text = GlobalData.VipMng.CurrentVipLevel.ToString();
        labelCost.text = to_next_vip_recharge_total.ToString();

    }

    /// <summary>
    /// Scrolls the level list so the entry for level sits near the top. Offset is (level - 1)
    /// clamped to 0..10, times 84. For example, level 5 moves 336, and level 20 stops at 840.
    /// </summary>
    void SetPostionByLevel(int level)
    {
        selectedLevel = level;

        UIScrollView scroll = goGridLevel.transform.parent.GetComponent<UIScrollView>();
        scroll.ResetPosition();

        scroll.MoveRelative(new Vector3(0, Mathf.Clamp(level - 1, 0, 10) * 84));
    }

    /// <summary>
    /// The toggle is set one frame after OnEnable returns, not during it. level must be between 1
    /// and goVipLevels.Count.
    /// </summary>
    IEnumerator ActiveToggleByLevel(int level)
    {
        yield return null;

        goVipLevels[level - 1].GetComponent<UIToggle>().value = true;
    }

    /// <summary>
    /// Destroys every active row but keeps inactive children. Unity destroys objects at the end of
    /// the frame, so the childCount read before the loop stays valid while it runs.
    /// </summary>
    void UpdateInfo(int level)
    {
        int children = goGridInfo.transform.childCount;
        for (int i = 0; i < children; i++)
        {
            GameObject obj = goGridInfo.transform.GetChild(i).gameObject;

            if (obj.activeSelf)
            {
                Destroy(obj);
            }
        }

        List<string> array = data.Vips[level - 1].Description;
        for (int i = 0; i < array.Count; i++)
        {
            string s = array[i];
            GameObject gobj = NGUITools.AddChild(goGridInfo, goItemInfo);
            gobj.SetActive(true);

            Transform trans = gobj.transform;
            UILabel label = trans.Find("Label").GetComponent<UILabel>();
            // The player's country byte selects which variant FormatDescription keeps from each
            // line.
            byte country = GlobalData.PlayerVo.country;
            string str = FormatDescription(s, "--", "*", "/", (CountryId)country);
            label.text = str;
        }

        // Repositions the grid and resets its scroll view so the new rows are laid out from the
        // start.
        UIGrid grid = goGridInfo.GetComponent<UIGrid>();
        grid.repositionNow = true;
        UIScrollView scroll = goGridInfo.transform.parent.GetComponent<UIScrollView>();
        scroll.ResetPosition();
    }

    /// <summary>
    /// Rebuilds the reward grid with one common item per output of Vips[level - 1]. Each item gets
    /// a tooltip, a count, an icon, a frame and, for cards, stars. The "has got" mark is shown only
    /// when the level is reached and is not in data.CanGetRewardVips, meaning it has been claimed.
    /// </summary>
    void UpdateGoods(int level)
    {
        //get outputs
        List<OutputDataBaseVO> OutPuts = data.Vips[level - 1].GetNewOutPut();

        int children = goGridGoods.transform.childCount;
        for (int i = 0; i < children; i++)
        {
            GameObject obj = goGridGoods.transform.GetChild(i).gameObject;

            if (obj.activeSelf)
            {
                Destroy(obj);
            }
        }

        for (int i = 0; i < OutPuts.Count; i++)
        {
            GameObject gobj = NGUITools.AddChild(goGridGoods, goItemGoods);
            gobj.SetActive(true);

            GameObject itemobj = Civil.CommonItem.CivilCommonItem.AddCommonItem(gobj.gameObject, new Vector2(0, 0));

            // The common item is expected to hold Stars/Star0 to Star4; a missing child fails at
            // GetComponent.
            UISprite[] starSprite = new UISprite[5];
            for (int temp = 0, max = starSprite.Length; temp < max; ++temp)
            {
                starSprite[temp] = itemobj.transform.Find("Stars/Star" + temp).GetComponent<UISprite>();
            }

            GameObject gobjStar = itemobj.transform.Find("Stars").gameObject;

            UISprite spritePic = itemobj.transform.Find("Sprite_Icon").GetComponent<UISprite>();
            UILabel labelNum = itemobj.transform.Find("Label_Num").GetComponent<UILabel>();
            UISprite spriteKuang = itemobj.transform.Find("Sprite_Quality").GetComponent<UISprite>();
            UISprite spriteFuWen = itemobj.transform.Find("Sprite_Icon/Sprite_FuwenIcon").GetComponent<UISprite>();

            GameObject goHasGet = gobj.transform.Find("SpriteHasGet").gameObject;

            labelNum.gameObject.SetActive(true);

            List<VipVO> canGetRewardVips = data.CanGetRewardVips;

            AddTipListener(itemobj.gameObject, OutPuts[i]);

            // Levels above the player's level are never marked as received.
            if (level <= data.CurrentVipLevel)
            {

                bool isGet = true;
                for (int j = 0; j < canGetRewardVips.Count; j++)
                {
                    VipVO needGetRewardVip = canGetRewardVips[j];
                    if (needGetRewardVip.Level == level)
                    {
                        isGet = false;
                        goHasGet.SetActive(false);
                        break;
                    }
                }

                if (isGet)
                {
                    goHasGet.SetActive(true);
                }
            }
            else
            {
                goHasGet.SetActive(false);
            }

            labelNum.text = "x" + OutPuts[i].Number;

            ItemVo itemVo = null;

            // Default icon name is the output id; the ITEM case replaces it with the item's icon,
            // and CARD and FORGING_MATERIAL keep it.
            spritePic.spriteName = OutPuts[i].outputid.ToString();

            switch (OutPuts[i].ItemType)
            {
                case OutputType.CARD:
                    gobjStar.gameObject.SetActive(true);

                    CardData card = (CardData)DATA.GetItemInFileById("card", OutPuts[i].outputid);
                    // card_type 1 reads from the HERO atlas; any other value reads from ARMS.
                    AtlasType atlasType = card.card_type == 1 ? AtlasType.HERO : AtlasType.ARMS;
                    SpriteProxy.SetSpriteProxy(spritePic, atlasType);

                    spriteKuang.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6((byte)card.quality_level);

                    Civil.CommonItem.CivilCommonItem.SetCardStarts(starSprite, card.star);

                    break;
                case OutputType.ITEM:
                    gobjStar.gameObject.SetActive(false);

                    itemVo = GlobalData.ItemDataMng.GetItemData(OutPuts[i].outputid);

                    spriteKuang.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)itemVo.quality, itemVo.type);
                    SpriteProxy.SetSpriteProxy(spritePic, itemVo.atlasType);

                    ItemData itemData = (ItemData)DATA.GetItemInFileById("item", itemVo.itemModelId);
                    // Item type 13 gets its icon and overlay from setMatrixStoneIcon instead of
                    // the plain icon name.
                    if (itemData.type == 13)
                    {
                        Civil.CommonItem.CivilCommonItem.setMatrixStoneIcon(itemVo.itemModelId, spritePic, spriteFuWen); //阵符icon改变
                    }
                    else
                    {
                        spritePic.spriteName = itemVo.icon.ToString();
                    }

                    break;
                case OutputType.FORGING_MATERIAL:
                    itemVo = GlobalData.ItemDataMng.GetItemData(OutPuts[i].outputid);
                    SpriteProxy.SetSpriteProxy(spritePic, itemVo.atlasType);
                    spriteKuang.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6((byte)itemVo.quality);
                    break;
            }
        }

        // Unity refuses to start a coroutine on an inactive object, so repositioning is skipped
        // while the panel is hidden.
        if (!gameObject.activeSelf)
        {
            return;
        }

        // Repositioning waits a frame so the rows destroyed above are gone before the grid lays
        // out the new ones.
        StartCoroutine(RepositionGridGoods());
    }

    /// <summary>
    /// Reuses the tooltip component if the item already has one, so a rebuilt item never gets a
    /// second one.
    /// </summary>
    void AddTipListener(GameObject itemobj, OutputDataBaseVO vo)
    {
        ItemToolTipsItemManager tip = itemobj.GetComponent<ItemToolTipsItemManager>();
        if (tip == null)
            tip = itemobj.AddComponent<ItemToolTipsItemManager>();

        SetData(tip, vo);
    }

    /// <summary>
    /// Tooltip type is 1 for cards and 0 for every other output type; the output id and quality are
    /// passed unchanged.
    /// </summary>
    void SetData(ItemToolTipsItemManager tip, OutputDataBaseVO vo)
    {
        int type = 0;
        int itemModelid = vo.outputid;
        switch (vo.ItemType)
        {
            case OutputType.CARD:
                {
                    type = 1;
                }
                break;
            case OutputType.ITEM:
                {
                    type = 0;
                    ItemVo eq = GlobalData.ItemDataMng.GetItemData(vo.outputid);
                }
                break;
            default:
                {
                    type = 0;
                }
                break;
        }
        tip.SetItemModuleId(vo.outputid, type, (byte)vo.Quality);
    }

    IEnumerator RepositionGridGoods()
    {
        yield return null;
        goGridGoods.GetComponent<UIGrid>().repositionNow = true;
    }

    /// <summary>
    /// For a reached level, the claim button is shown. It is live and white when the level is in
    /// CanGetRewardVips. Otherwise it is black, has its collider disabled and uses the same
    /// "received" text as labelHasGet. For a higher level, the shop button is shown instead.
    /// </summary>
    void SwitchButton(int level)
    {
        if (level <= data.CurrentVipLevel)
        {

            List<VipVO> vips = data.CanGetRewardVips;

            goBtnGoShop.SetActive(false);
            goBtnGetReward.SetActive(true);

            UISprite spriteButton = goBtnGetReward.GetComponent<UISprite>();
            UILabel[] labels = spriteButton.GetComponentsInChildren<UILabel>(true);

            for (int i = 0; i < vips.Count; i++)
            {
                VipVO vo = vips[i];
                if (vo.Level == level)
                {
                    spriteButton.GetComponent<Collider>().enabled = true;
                    spriteButton.color = Color.white;

                    // Only the first label found under the button, inactive ones included, gets
                    // the text.
                    labels[0].text = LS.Str("file_cs_VipModule_1");

                    return;
                }
            }

            goBtnGetReward.SetActive(true);
            spriteButton.GetComponent<Collider>().enabled = false;
            spriteButton.color = Color.black;

            labels[0].text = LS.Str("file_cs_VipModule_2");
        }
        else
        {
            goBtnGoShop.SetActive(true);
            goBtnGetReward.SetActive(false);
        }
    }

    /// <summary>
    /// Opens the shop window only when recharge is enabled; otherwise it shows a localized error
    /// tooltip and stays on this panel.
    /// </summary>
    void LoadShopModule(GameObject go)
    {
        if (!GameCommonValue.OpenRecharge)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("vip_recharge_function_not_open"));
            return;
        }

        WindowStack.Instance.OpenWindow(WindowResId.ShopPanel);
    }

    /// <summary>
    /// Keeps one country-specific variant inside a description line. The text between the first s1
    /// and the next s2 is split on s3. With s = "A--x/y/z/w*B" and country 2, the pieces are x, y,
    /// z, w and the result is "A--y*B", with the delimiters kept. Fewer than four non-empty pieces
    /// return s unchanged, and lines without both markers also pass through unchanged.
    /// </summary>
    string FormatDescription(string s, string s1, string s2, string s3, CountryId country)
    {
        if (s.Contains(s1) && s.Contains(s2))
        {
            string[] arr1 = s.Split(new string[] { s1 }, System.StringSplitOptions.None);
            string[] arr2 = arr1[1].Split(new string[] { s2 }, System.StringSplitOptions.None);
            string[] arr3 = arr2[0].Split(new string[] { s3 }, System.StringSplitOptions.RemoveEmptyEntries);
            if (arr3.Length < 4)
            {
                return s;
            }
            // Country values are 1-based, so country 1 picks the first piece.
            string str = arr3[(int)country - 1];
            s = arr1[0] + s1 + str + s2 + arr2[1];
        }
        return s;
    }
}
