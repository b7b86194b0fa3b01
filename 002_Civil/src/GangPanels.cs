/*
 * Drives the guild dialogs of an NGUI interface: a worship panel, an application screen hosting a
 * searchable guild list, a create-guild form, and the list rows. Each panel looks up its widgets
 * by name in Initialize, fills static text from LS.Str, and wires clicks through UIEventListener.
 * User actions go out as requests through GangController. Results are fed back into public methods
 * such as GangApplyPanel.UpdateGangList and GangList.NewGang, ApplyGang or OtherGangDissMiss.
 * GangList keeps the last list it rendered, re-sorts and redraws it after every change, and hands
 * each GangVo to a GangItem row through CustomItemList.
 */
using System;
using System.Collections.Generic;
using Assets.Scripts.utils;
using UnityEngine;

/// <summary>
/// 工会膜拜界面
/// </summary>
public class GangWorshipPanel : JallavanDialogBase
{
    UILabel labelTitle;

    GameObject closeBtn;

    UILabel labelFree;
    UILabel labelGold;
    UILabel labelDiamond;
    UILabel labelFreeCouldGet;
    UILabel labelGoldCouldGet;
    UILabel labelDiamondCouldGet;
    UILabel labelNeedFree;
    UILabel labelNeedGoldNum;
    UILabel labelNeedDiamondNum;

    GameObject freeBtn;
    GameObject goldBtn;
    GameObject diamondBtn;


    /// <summary>
    /// Set by SetData and sent with every worship request, so SetData must run before any button is
    /// clicked; until then this and the two costs below are 0.
    /// </summary>
    long id;

    /// <summary>
    /// Cost cached from the worship VO in SetData and formatted into the confirmation prompt.
    /// </summary>
    int needGold;
    int needDiamond;

    /// <summary>
    /// Every widget is found by name and cast with as. A missing or differently typed object leaves
    /// its field null, and the text assignments below then fail.
    /// </summary>
    protected override void Initialize()
    {
        labelTitle = Find("Label_Title") as UILabel;
        closeBtn = Find("Button_Back") as GameObject;

        labelFree = Find("FreeLabel") as UILabel;
        labelGold = Find("GoldLabel") as UILabel;
        labelDiamond = Find("DiamondLabel") as UILabel;
        labelFreeCouldGet = Find("FreeCouldGetLabel") as UILabel;
        labelGoldCouldGet = Find("GoldCouldGetLabel") as UILabel;
        labelDiamondCouldGet = Find("DiamondCouldGetLabel") as UILabel;
        labelNeedFree = Find("MianFeiLabel") as UILabel;
        labelNeedGoldNum = Find("GoldNeedLabel") as UILabel;
        labelNeedDiamondNum = Find("DiamondNeedLabel") as UILabel;

        freeBtn = Find("FreeSpriteIcon") as GameObject;
        goldBtn = Find("GoldSpriteIcon") as GameObject;
        diamondBtn = Find("DiamondSpriteIcon") as GameObject;

        labelTitle.text = LS.Str("gang_mobai");
        labelFree.text = LS.Str("gang_mianfeimobai");
        labelGold.text = LS.Str("gang_jinbimobai");
        labelDiamond.text = LS.Str("gang_zuanshimobai");
        labelNeedFree.text = LS.Str("common_free");

        UIEventListener.Get(closeBtn).onClick = Close;
        UIEventListener.Get(freeBtn).onClick = OnFreeBtnClick;
        UIEventListener.Get(goldBtn).onClick = OnGoldBtnClick;
        UIEventListener.Get(diamondBtn).onClick = OnDiamondBtnClick;

        
    }

    /// <summary>
    /// Reads the worship settings from GangDataMng at call time, so the labels hold a snapshot
    /// until SetData is called again.
    /// </summary>
    public void SetData(long id)
    {
        this.id = id;

        GangWorshipVO vo = GlobalData.GangDataMng.GetWorshipVO();
        labelFreeCouldGet.text = LS.Str("gang_modetili") + ": " + vo.FreeCouldGet;
        labelGoldCouldGet.text = LS.Str("gang_modetili") + ": " + vo.GoldCouldGet;
        labelDiamondCouldGet.text = LS.Str("gang_modetili") + ": " + vo.DiamondCouldGet;

        labelNeedGoldNum.text = vo.NeedGoldNum.ToString();
        labelNeedDiamondNum.text = vo.NeedDiamondNum.ToString();

        this.needDiamond = vo.NeedDiamondNum;
        this.needGold = vo.NeedGoldNum;
    }

    /// <summary>
    /// The remaining count is read fresh from GangDataMng on every click. Request type 1 is the
    /// free worship; the gold and diamond buttons send 2 and 3.
    /// </summary>
    void OnFreeBtnClick(GameObject obj)
    {
        GangMyVo gangInfo = GlobalData.GangDataMng.GetGangInfo();
        int num = gangInfo.LeftWorshipCount;
        if (num > 0)
        {
            GangController.Instance.GC_WORSHIP(id, 1);
        }
        else
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_shengyucishubz"));
        }
    }

    void OnGoldBtnClick(GameObject obj)
    {
        GangMyVo gangInfo = GlobalData.GangDataMng.GetGangInfo();
        int num = gangInfo.LeftWorshipCount;
        if (num > 0)
        {
            int have = GlobalData.PlayerVo.gold;
            if (have > this.needGold)
            {
                // In this branch the request is sent only from the confirmation dialog's callback,
                // with needGold formatted into the localized prompt.
                ApplicationGlobal.alert.Alert.ShowTwoButtonWin(string.Format(LS.Str("gang_xiaohaojbmb"), needGold),
                    delegate
                    {
                        GangController.Instance.GC_WORSHIP(id, 2);
                    }, LS.Str("queren_21"));
            }
            else
            {
                GangController.Instance.GC_WORSHIP(id, 2);
            }
        }
        else
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_shengyucishubz"));
        }
        
    }

    private void OnDiamondBtnClick(GameObject obj)
    {
        GangMyVo gangInfo = GlobalData.GangDataMng.GetGangInfo();
        int num = gangInfo.LeftWorshipCount;
        if (num > 0)
        {
            int have = GlobalData.PlayerVo.diamond;
            if (have > this.needDiamond)
            {
                // As with gold, the type 3 request here is sent only when the dialog is confirmed,
                // with needDiamond formatted into the prompt.
                ApplicationGlobal.alert.Alert.ShowTwoButtonWin(string.Format(LS.Str("gang_xiaohaozsmb"), needDiamond),
                    delegate
                    {
                        GangController.Instance.GC_WORSHIP(id, 3);
                    }, LS.Str("queren_21"));
                
            }
            else
            {
                GangController.Instance.GC_WORSHIP(id, 3);
            }
        }
        else
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_shengyucishubz"));
        }
    }
}

/// <summary>
/// 工会申请界面
/// </summary>
public class GangApplyPanel : JallavanDialogBase
{
    /// <summary>
    /// 工会数据面板
    /// </summary>
    public GangPanel gangPanel;

    /// <summary>
    /// 工会列表
    /// </summary>
    public GangList gangList;

    /// <summary>
    /// 搜索工会
    /// </summary>
    public GangSearchControl gangSearchControl;

    /// <summary>
    /// 标题
    /// </summary>
    UILabel labelTitle;

    /// <summary>
    /// 返回按钮
    /// </summary>
    UIButton closeBtn;

    /// <summary>
    /// 创建按钮
    /// </summary>
    UIButton createBtn;
    /// <summary>
    /// 创建按钮文本
    /// </summary>
    UILabel labelCreateBtn;
    /// <summary>
    /// 创建消耗钻石数量
    /// </summary>
    UILabel labelConsumeDiamond;

    /// <summary>
    /// 公会积分
    /// </summary>
    UILabel labelCoin;

    /// <summary>
    /// 公会积分chekbox
    /// </summary>
    GameObject gangCoin;

    /// <summary>
    /// 工会列表obj
    /// </summary>
    GameObject gangListObj;

    /// <summary>
    /// 工会搜索面板gameobject
    /// </summary>
    GameObject gangSearchControlObj;

    /// <summary>
    /// gangList is only assigned in this method, so it must run before UpdateGangList can forward
    /// data.
    /// </summary>
    protected override void Initialize()
    {
        base.Initialize();
        labelTitle = Find("Label_Title") as UILabel;
        labelTitle.text = LS.Str("gang_title");

        closeBtn = Find("Button_Back") as UIButton;
        createBtn = Find("Button_Create") as UIButton;

        labelCreateBtn = Find("LabelCreate") as UILabel;
        labelCreateBtn.text = LS.Str("gang_create");

        labelConsumeDiamond = Find("LabelConst") as UILabel;

        // The displayed cost is the consume_diamond field of the consume row with this fixed id.
        // GangCreatePanel reads the same row, so both screens show the same number.
        ConsumeData vo = DATA.GetItemInFileById("consume", 70005) as ConsumeData;
        labelConsumeDiamond.text = vo.consume_diamond.ToString();

        gangCoin = Find("GangCoin") as GameObject;

        gangListObj = Find("GangList") as GameObject;
        gangSearchControlObj = Find("Search") as GameObject;

        // Both child controls are obtained through ScriptManager for their scene objects and
        // initialized at once, so their widget lookups happen while this panel is being built.
        gangList = ScriptManager.Instance.WrapperScriptBehaviour<GangList>(gangListObj, string.Empty);
        gangList.Initialize();

        gangSearchControl = ScriptManager.Instance.WrapperScriptBehaviour<GangSearchControl>(gangSearchControlObj, string.Empty);
        gangSearchControl.Initialize();


        UIEventListener.Get(closeBtn.gameObject).onClick = OnCloseBtnClick;
        UIEventListener.Get(createBtn.gameObject).onClick = OnCreateBtnClick;

        // Runs last because it needs the gangCoin object found above.
        GangCoin();
    }

    /// <summary>
    /// 关闭
    /// </summary>
    /// <param name="go"></param>
    private void OnCloseBtnClick(GameObject go)
    {
        // Closes this dialog and then gangPanel, which is public and never assigned in this class,
        // so whoever opens the panel has to set it before the back button is used.
        this.Close();
        gangPanel.Close();
    }

    /// <summary>
    /// 创建公会
    /// </summary>
    /// <param name="go"></param>
    void OnCreateBtnClick(GameObject go)
    {
        WindowStack.Instance.OpenWindow(WindowResId.GangCreatePanel, this, false);
    }

    /// <summary>
    /// 更新工会列表
    /// </summary>
    /// <param name="list"></param>
    public void UpdateGangList(List<GangVo> list)
    {
        // Data that arrives while the panel is inactive is dropped rather than stored, so the list
        // reflects only what is delivered while it is visible.
        if (!this.gameObject.activeInHierarchy)
        {
            return;
        }
        gangList.UpdateGangList(list);
    }

    /// <summary>
    /// 是否显示公会积分
    /// </summary>
    private void GangCoin()
    {
        // The coin line is shown only for a positive count, and labelCoin is looked up only in
        // that case, so it stays null when the count is 0 or negative.
        int num = GlobalData.GangDataMng.gangCoin;
        if (num > 0)
        {
            gangCoin.SetActive(true);
            labelCoin = Find("Label") as UILabel;
            labelCoin.text = LS.Str("gang_gonghuibi") + num;
        }
        else
        {
            gangCoin.SetActive(false);
        }
    }
}

/// <summary>
/// 创建公会界面
/// </summary>
public class GangCreatePanel : JallavanDialogBase
{
    UILabel labelTitle;

    /// <summary>
    /// 公会名称
    /// </summary>
    UILabel labelName;
    /// <summary>
    /// 请输入公会名字
    /// </summary>
    UILabel labelInputMsg;
    /// <summary>
    /// 公会头像
    /// </summary>
    UILabel labelIcon;
    /// <summary>
    /// 创建公会消耗
    /// </summary>
    UILabel labelConstTip;
    /// <summary>
    /// 创建公会消耗数量
    /// </summary>
    UILabel labelConst;
    /// <summary>
    /// 创建
    /// </summary>
    UILabel labelCreate;

    /// <summary>
    /// 输入框
    /// </summary>
    UIInput input;
    /// <summary>
    /// 公会头像选择框
    /// </summary>
    UISprite spIcon;
    /// <summary>
    /// 创建按钮
    /// </summary>
    UIButton createBtn;
    /// <summary>
    /// 关闭按钮
    /// </summary>
    UIButton closeBtn;

    /// <summary>
    /// 头像选择id
    /// </summary>
    int iconId;

    protected override void Initialize()
    {
        base.Initialize();
        labelTitle = Find("Label_Title") as UILabel;
        labelTitle.text = LS.Str("gang_creategang");
        labelName = Find("LabelName") as UILabel;
        labelName.text = LS.Str("gang_name");
        labelInputMsg = Find("Input_MsgLabel") as UILabel;
        labelInputMsg.text = LS.Str("gang_max_hint");
        labelIcon = Find("LabelIcon") as UILabel;
        labelIcon.text = LS.Str("gang_icon");
        labelConstTip = Find("LabelConstTip") as UILabel;
        labelConstTip.text = LS.Str("gang_create_diamond");
        labelCreate = Find("LabelCreate") as UILabel;
        labelCreate.text = LS.Str("gang_create");

        labelConst = Find("LabelConst") as UILabel;
        // Same fixed consume row as GangApplyPanel, so the cost shown here matches the one on the
        // application screen.
        ConsumeData vo = DATA.GetItemInFileById("consume", 70005) as ConsumeData;
        labelConst.text = vo.consume_diamond.ToString();

        input = Find("Input_Msg") as UIInput;
        input.activeTextColor = Color.black;
        spIcon = Find("SpriteIcon") as UISprite;
        createBtn = Find("Button_Create") as UIButton;
        closeBtn = Find("Button_Back") as UIButton;

        UIEventListener.Get(closeBtn.gameObject).onClick = Close;
        UIEventListener.Get(spIcon.gameObject).onClick = OnChangeClick;
        UIEventListener.Get(createBtn.gameObject).onClick = OnCreateClick;
    }

    /// <summary>
    /// 点击更换公会头像
    /// </summary>
    /// <param name="obj"></param>
    void OnChangeClick(GameObject obj)
    {
        // The callback is attached only when the opened window really is a GangSelectIconPanel;
        // otherwise the choice made there never reaches iconId.
        GangSelectIconPanel create = WindowStack.Instance.OpenWindow(WindowResId.GangIconSelectPanel, this, false) as GangSelectIconPanel;
        if (create != null)
        {
            create.setIcon = OnSelectIcon;
        }
    }

    /// <summary>
    /// 创建公会
    /// </summary>
    /// <param name="go"></param>
    void OnCreateClick(GameObject go)
    {
        // Checks run in order: sensitive words first, then emptiness, each stopping with a
        // tooltip. Only after both pass is the icon resolved and the request sent.
        if (ChatFiltler.HasSensitiveWord(input.value))
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_GangCreateView_0"));
            return;
        }
        if (input.value.Length <= 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_GangCreateView_2"));
            return;
        }
        // iconId stays 0 until OnSelectIcon runs, so the default icon's id is recovered from the
        // sprite name. For example, "gonghui-3" loses its prefix and parses to 3. int.Parse throws
        // if what remains is not an integer, and the parsed id is kept for later clicks.
        if (iconId == 0)
        {
            string name = spIcon.spriteName;
            string id = name.Replace("gonghui-", string.Empty);
            this.iconId = int.Parse(id);
        }
        GangController.Instance.CG_CREATE_GANG(input.value, iconId);

    }

    /// <summary>
    /// 选择头像
    /// </summary>
    /// <param name="id"></param>
    void OnSelectIcon(int id)
    {
        // Both the sprite name and iconId follow the chosen icon.
        spIcon.spriteName = "gonghui-" + id;
        this.iconId = id;
    }
}

/// <summary>
/// 工会列表子项
/// </summary>
public class GangItem : MonoBehaviour
{
    UISprite spriteIcon;
    UILabel labelName;
    UILabel labelLevel;
    UILabel labelNum;
    GangVo data;

    UILabel labelChairman;
    UILabel labelChairmanName;
    UILabel labelChairmanLevel;
    UIButton requestBtn;
    UISprite spRequest;
    UILabel labelRequest;

    void Awake()
    {
        // Runs OnCreate as soon as Unity wakes the row, so the widget fields are filled before any
        // data is set through OnSetItemData.
        OnCreate();
    }

    public void OnCreate()
    {
        // Child paths are fixed names under this transform; the Background sprite and Label are
        // searched beneath the request button rather than the row.
        spriteIcon = transform.FindChild("SpriteIcon").GetComponent<UISprite>();

        labelName = transform.FindChild("LabelName").GetComponent<UILabel>();
        labelLevel = transform.FindChild("LabelLevel").GetComponent<UILabel>();
        labelNum = transform.FindChild("LabelNum").GetComponent<UILabel>();
        labelChairman = transform.FindChild("LabelBoss").GetComponent<UILabel>();
        labelChairman.text = LS.Str("gang_huizhang");
        labelChairmanName = transform.FindChild("LabelBossName").GetComponent<UILabel>();
        labelChairmanLevel = transform.FindChild("LabelBossLevel").GetComponent<UILabel>();

        requestBtn = transform.FindChild("Button_Request").GetComponent<UIButton>();
        spRequest = requestBtn.transform.FindChild("Background").GetComponent<UISprite>();
        labelRequest = requestBtn.transform.FindChild("Label").GetComponent<UILabel>();

        UIEventListener.Get(requestBtn.gameObject).onClick = OnBtnClick;
    }

    /// <summary>
    /// Null or anything that is not a GangVo is ignored, leaving the previous data and widgets in
    /// place.
    /// </summary>
    public void OnSetItemData(object obj)
    {
        if (obj != null)
        {
            GangVo vo = obj as GangVo;
            if (vo == null) return;
            data = vo;

            // Icon ids above 10 are rewritten to 1 on the GangVo itself. An id of 12 therefore
            // shows "gonghui-1", and the cached object keeps 1 afterwards.
            if (vo.IconId > 10)
                vo.IconId = 1;

            spriteIcon.spriteName = "gonghui-" + vo.IconId;
            labelName.text = vo.Name;
            labelNum.text = string.Format("{0}/{1}", vo.CurrentNum, vo.MaxNum);
            labelChairmanName.text = vo.ChairmanName;
            labelLevel.text = vo.Level + LS.Str("tongyidengjixianshi_1");
            labelChairmanLevel.text = vo.ChairmanLevel + LS.Str("tongyidengjixianshi_1");
            // requestBtn.enabled follows IsRequest. The background is black when IsRequest is set
            // or the gang is full (CurrentNum >= MaxNum, for example 30/30), and white otherwise.
            requestBtn.enabled = vo.IsRequest;
            spRequest.color = vo.IsRequest ? Color.black : Color.white;

            if (vo.CurrentNum >= vo.MaxNum)
            {
                spRequest.color = Color.black;
            }
            labelRequest.text = vo.IsRequest ? LS.Str("file_cs_GangItem_1") : LS.Str("file_cs_GangItem_2");
        }
    }

    /// <summary>
    /// 接受申请 , 取消申请
    /// </summary>
    /// <param name="go"></param>
    void OnBtnClick(GameObject go)
    {
        // Relies on data from the last accepted OnSetItemData. An unrequested row sends an apply
        // request, and a full gang still gets the request plus a tooltip; a requested row sends a
        // cancel instead.
        if (!data.IsRequest)
        {
            GangController.Instance.CG_APPLY_GANG(data.Id);

            if (data.CurrentNum >= data.MaxNum)
            {
                ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_tishi01"));
            }
        }
        else
        {
            GangController.Instance.CG_CANCEL_APPLY_GANG(data.Id);
        }
    }
}

/// <summary>
/// 工会列表
/// </summary>
public class GangList : WindowControl
{
    CustomItemList custList;
    GameObject gangItemPrefab;
    GameObject panel;

    /// <summary>
    /// 缓存工会，用于重新排序
    /// </summary>
    private List<GangVo> gangList = new List<GangVo>();


    /// <summary>
    /// 初始化列表
    /// </summary>
    public override void Initialize()
    {
        base.Initialize();

        // The "Panel" child supplies both the CustomItemList and the panel reference, and the
        // "gangItem" child is the prefab passed to CustomItemList for every row.
        custList = transform.FindChild("Panel").GetComponent<CustomItemList>();
        gangItemPrefab = transform.Find("gangItem").gameObject;
        panel = transform.Find("Panel").gameObject;
    }

    /// <summary>
    /// 有新公会
    /// </summary>
    /// <param name="data"></param>
    public void NewGang(object data)
    {

        // Duplicates are detected by Id only, and an existing entry is kept as it was rather than
        // replaced by vo. The list is redrawn either way, and nothing happens while the cache is
        // null.
        if (data == null)
        {
            return;
        }
        GangVo vo = data as GangVo;
        if (vo == null)
        {
            return;
        }
        bool isExist = false;
        //jugde if exist
        if (gangList != null)
        {
            for (int i = 0; i < gangList.Count; i++)
            {
                if (gangList[i].Id == vo.Id)
                {
                    isExist = true;
                    break;
                }
            }
            if (!isExist)
            {
                gangList.Add(vo);
            }
            UpdateGangList(gangList);
        }
    }

    /// <summary>
    /// 公会解散 主要用于其他公会解散,移除工会列表中的改公会
    /// </summary>
    /// <param name="gangId"></param>
    public void OtherGangDissMiss(long gangId)
    {
        // Only the first entry with a matching Id is removed, and the list is redrawn even when
        // nothing matched.
        if (gangList != null)
        {
            for (int i = 0; i < gangList.Count; i++)
            {
                GangVo item = gangList[i];
                if (item != null && item.Id == gangId)
                {
                    gangList.RemoveAt(i);
                    break;
                }
            }

            UpdateGangList(gangList);
        }
    }

    /// <summary>
    /// 搜索公会
    /// </summary>
    /// <param name="data"></param>
    public void SearchGang(C2035_GC_GANG_SEARCH data)
    {
        // UpdateGangList makes the search results the new cache, so later NewGang, ApplyGang and
        // OtherGangDissMiss calls work on those results instead of the full list.
        List<GangVo> searchList = SearchGangVo(data);
        UpdateGangList(searchList);
    }

    /// <summary>
    /// 转换公会搜索協議
    /// </summary>
    /// <param name="value"></param>
    /// <returns></returns>
    public List<GangVo> SearchGangVo(C2035_GC_GANG_SEARCH value)
    {
        List<GangVo> list = new List<GangVo>();
        // Null protocol entries are skipped, so the result can be shorter than the received list.
        foreach (var item in value.gangList)
        {
            if (item == null)
            {
                continue;
            }
            list.Add(GangDataManager.parseGangVo(item));
        }
        return list;
    }


    /// <summary>
    /// 申请公会 刷新数据
    /// </summary>
    public void ApplyGang(long gangId)
    {
        if (gangList != null)
        {
            // Every entry with the id is marked requested, the re-sort moves it to the top, and
            // the localized tooltip is shown. With a null cache, none of this happens.
            foreach (var item in gangList)
            {
                if (item != null && item.Id == gangId)
                    item.IsRequest = true;
            }
            UpdateGangList(gangList);
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_GangModel_0"));
        }
    }

    /// <summary>
    /// 取消申请公会 刷新数据
    /// </summary>
    public void CanelApplyGang(long id)
    {
        if (gangList != null)
        {
            // Clearing the flag lets the re-sort move matching entries back among the unrequested
            // gangs.
            foreach (var item in gangList)
            {
                if (item != null && item.Id == id)
                    item.IsRequest = false;
            }
            UpdateGangList(gangList);
        }
    }


    /// <summary>
    /// 刷新列表数据
    /// </summary>
    /// <param name="tempList"></param>
    public void UpdateGangList(List<GangVo> tempList)
    {
        // The given list itself becomes the cache and is sorted in place, so the caller's list is
        // reordered too. Sorting ascending with CompareApply and then reversing gives descending
        // order. Take A requested at level 1, plus B and C unrequested at level 5 with ids 7 and
        // 3: ascending is C, B, A, so the result is A, B, C. A null list becomes the cache, and
        // the update methods then do nothing until a new list arrives.
        this.gangList = tempList;
        if (tempList != null)
        {
            tempList.Sort(CompareApply);
            tempList.Reverse();
        }
        var gangVoList = CommonUtil.GetList(tempList);
        custList.SetItemData(gangVoList, gangItemPrefab, SetItem);
    }


    /// <summary>
    /// 设置子项信息
    /// </summary>
    /// <param name="obj"></param>
    /// <param name="data"></param>
    public static void SetItem(GameObject obj, object data)
    {
        // Per-row callback for CustomItemList; objects without a GangItem component are left
        // untouched.
        GangItem script = obj.GetComponent<GangItem>();
        if (script != null)
        {
            script.OnSetItemData(data);
        }
    }

    /// <summary>
    /// 申请的公会在前，其次按等级、ID比较
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <returns></returns>
    int CompareApply(GangVo x, GangVo y)
    {
        // Positive means x ranks higher. A requested gang beats an unrequested one, then the
        // higher Level wins, then the higher Id. The result is 0 only when IsRequest, Level and Id
        // all match.
        int _result = 0;
        if (x.IsRequest && !y.IsRequest)
        {
            _result = 1;
        }
        else if (!x.IsRequest && y.IsRequest)
        {
            _result = -1;
        }
        else if (x.Level > y.Level)
        {
            _result = 1;
        }
        else if (x.Level < y.Level)
        {
            _result = -1;
        }
        else if (x.Id > y.Id)
        {
            _result = 1;
        }
        else if (x.Id < y.Id)
        {
            _result = -1;
        }
        else
        {
            _result = 0;
        }
        return _result;
    }
}

/// <summary>
/// 搜索公会
/// </summary>
public class GangSearchControl : WindowControl
{
    UIInput input;
    UIButton searchBtn;
    UILabel labelInputMsg;

    List<object> gangDataList = new List<object>();



    /// <summary>
    /// 初始化搜索控件，注册事件
    /// </summary>
    public override void Initialize()
    {
        base.Initialize();
        input = Find("Input_Msg") as UIInput;
        input.activeTextColor = GameColorUtils.YellowColor;
        searchBtn = Find("Button_Search") as UIButton;
        labelInputMsg = Find("Label") as UILabel;
        labelInputMsg.text = LS.Str("gang_input_name");

        UIEventListener.Get(searchBtn.gameObject).onClick = OnSearchBtnClick;
        // Both the button and submitting the input field are handled, but submit only reacts to
        // blank input.
        UIEventListener.Get(input.gameObject).onSubmit = OnWriteDone;
    }

    /// <summary>
    /// 当输入框为空时，再次获取工会列表
    /// </summary>
    /// <param name="go"></param>
    void OnWriteDone(GameObject go)
    {
        // A blank submit re-requests the full list through GangPanel.RequestGangList. A non-blank
        // submit does nothing, so searching needs the button.
        string name = input.value.Trim();
        if (string.IsNullOrEmpty(name))
        {
            GangPanel.RequestGangList();
        }
    }

    /// <summary>
    /// 搜索工会
    /// </summary>
    /// <param name="go"></param>
    void OnSearchBtnClick(GameObject go)
    {
        // Trimming first makes whitespace-only input count as blank, which reloads the full list
        // instead of searching; otherwise the trimmed name is sent to CG_GANG_SEARCH.
        string name = this.input.value.Trim();
        if (string.IsNullOrEmpty(name))
        {
            GangPanel.RequestGangList();
        }
        else
        {
            GangController.Instance.CG_GANG_SEARCH(name);
        }
    }
}
