/*
 * Shows a stone panel with a left-hand list of bag stones and three sub-panels, chosen by
 * paneltype and driven through the static StoneMatrixZhenfa, StoneMatrixHecheng and
 * StoneMatrixFenjie helpers (0, 1 and 2). RefreshLeftItem builds the left list: GetBagStone merges
 * bag-13 items by model id, MinusItem_NotUpdateList removes those already placed in the compose or
 * decompose slot, and FilterType keeps the selected tab's runeType and sorts the rest. Clicks on
 * left items arrive as a Messenger event and ClickLeftItem routes them by paneltype. Initialize
 * registers three Messenger listeners that Dispose must remove with the same delegates. Show waits
 * one frame before ShowZhenfa.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class StoneMatrixPanel : JallavanDialogBase {

    /// <summary>
    /// Broadcast with a StoneMatrixClickEvent boxed as object; ClickLeftEvent unpacks it.
    /// </summary>
    public const string ClickLeftItemEvent = "StoneMatrixModule_ClickLeftItem";
    protected UISprite btnSpriteBack;
      // 精华
    protected UISprite btnSpriteJinghua;
    protected UISprite spriteBg;
    // 符文
    protected UISprite btnSpriteFuWen;
    // 印记
    protected UISprite btnSpriteYinJi;

    protected GameObject gObjItem;
    private GameObject zhenfaTex;
    private GameObject effectGo;
    private GameObject animatorGo;

    protected UILabel lblitle;
    protected UILabel lblJingHua;
    protected UILabel lblFuwen;
    protected UILabel lblYinji;
    protected UILabel lblShuoMingwen;

    private Animator animator;
    private CustomItemList customList;
    private ParticleSystem[] effectSystems;
    /// <summary>
    /// Selected tab, 0, 1 or 2. FilterType compares it with each stone's runeType and SetTip uses
    /// it to pick the hint text.
    /// </summary>
    private int zhenfatype;
    /// <summary>
    /// Active sub-panel: ShowZhenfa sets 0, ShowHeCheng 1 and ShowFenJie 2. It decides how
    /// ClickLeftItem routes a click and which placed stones RefreshLeftItem subtracts.
    /// </summary>
    private int paneltype;

    protected override void Initialize() {
        base.Initialize();

        // Only z is forced to 100; x and y keep their scene values.
        this.transform.localPosition = new Vector3(this.transform.localPosition.x, this.transform.localPosition.y, 100);

        this.lblitle = (UILabel)this.Find("LocalLabel_Title");
        this.btnSpriteBack = (UISprite)this.Find("BtnSprite_Back");
        this.btnSpriteJinghua  = (UISprite)this.Find("BtnSprite_jinghua");
        this.spriteBg = (UISprite) this.Find("Sprite_bg");
        this.btnSpriteFuWen = (UISprite)this.Find("BtnSprite_fuwen");
        this.btnSpriteYinJi = (UISprite)this.Find("BtnSprite_yinji");
        this.lblJingHua = (UILabel)this.Find("LocalLabel_jinghua");
        this.lblFuwen = (UILabel)this.Find("LocalLabel_fuwen");
        this.lblYinji = (UILabel)this.Find("LocalLabel_yinji");

        this.customList = (CustomItemList)this.Find("customList");
        this.gObjItem = (GameObject)this.Find("GObj_item");
        this.zhenfaTex = (GameObject)this.Find("zhenfaTex");
        // The template stays hidden and gets StoneMatrixBagItem before RefreshLeftItem passes it
        // to customList.SetItemData as the item object.
        this.gObjItem.SetActive(false);
        this.gObjItem.AddComponent<StoneMatrixBagItem>();

        this.lblShuoMingwen = (UILabel)this.Find("LocalLabel_shuomingwen");

        this.lblitle.text = LS.Str("stonematrix_Title");
        this.lblJingHua.text = LS.Str("stonematrix_jinghua");
        this.lblFuwen.text = LS.Str("stonematrix_fuwen");
        this.lblYinji.text = LS.Str("stonematrix_yinji");
        this.effectGo = (GameObject)this.Find("Particle System_fuwen");
        // Passing true also collects particle systems on inactive children, so they are found even
        // while effectGo is disabled.
        this.effectSystems = this.effectGo.GetComponentsInChildren<ParticleSystem>(true);
        this.animatorGo = (GameObject)this.Find("Tex_zhenfabj");
        this.animator = this.animatorGo.transform.GetComponent<Animator>();

        this.lblShuoMingwen.text = LS.Str("stonematrix_shuomingwen");

        UIEventListener.Get(this.btnSpriteBack.gameObject).onClick = this.OnBtnSprite_BackClick;
        UIEventListener.Get(this.btnSpriteJinghua.gameObject).onClick = this.OnBtnSprite_jinghuaClick;
        UIEventListener.Get(this.btnSpriteFuWen.gameObject).onClick = this.OnBtnSprite_fuwenClick;
        UIEventListener.Get(this.btnSpriteYinJi.gameObject).onClick = this.OnBtnSprite_yinjiClick;

        // Starts on tab 0 and panel 0, so the first SetTip picks the default hint.
        this.zhenfatype = 0;
        this.paneltype = 0;
        this.SetTip();

        // Each listener added here is removed in Dispose with the same method, so the pairs must
        // stay in step.
        Messenger.AddListener("StoneMatrixEvent_GetSystemInfo", this.GetSystemInfo);// 获取阵法信息
        Messenger.AddListener<object>(StoneMatrixPanel.ClickLeftItemEvent, this.ClickLeftEvent);

        Messenger.AddListener("PLAY_MATRIX_EFFECT", PlayEffect);
    }

    private void PlayEffect()
    {
        // Turning effectGo off before turning it on re-enables it even if it was already active,
        // so anything that starts on enable runs again with the animation.
        effectGo.SetActive(false);
        animator.Play("Effect_ZFxqqianru");
        effectGo.SetActive(true);
    }


    protected override void Dispose() {
        base.Dispose();
        Messenger.RemoveListener("StoneMatrixEvent_GetSystemInfo", this.GetSystemInfo);// 获取阵法信息
        Messenger.RemoveListener<object>(StoneMatrixPanel.ClickLeftItemEvent, this.ClickLeftEvent);
        Messenger.RemoveListener("PLAY_MATRIX_EFFECT", PlayEffect);
    }


    protected override void Show() {
        AudioManager.Play(AudioEnum.Audio_First_Window);
        this.StartCoroutine(this.ShowStoneMatrixPanel());
    }

    // 出场动画
    IEnumerator ShowStoneMatrixPanel() {
        // Yielding null delays ShowZhenfa until the next frame.
        yield return null;
        this.ShowZhenfa();
    }

    /// <summary>
    /// Static entry point for other code. It does nothing when WindowStack holds no
    /// StoneMatrixPanel.
    /// </summary>
    public static void ShowMainMatrix() {
        StoneMatrixPanel stoneMatrixPanel = WindowStack.Instance.GetWindow(WindowResId.StoneMatrixPanel) as StoneMatrixPanel;
        if (stoneMatrixPanel == null) {
            return;
        }
        stoneMatrixPanel.ShowZhenfa();
    }

    public static void RefreshLeftBag()
    {
        StoneMatrixPanel stoneMatrixPanel = WindowStack.Instance.GetWindow(WindowResId.StoneMatrixPanel) as StoneMatrixPanel;
        if (stoneMatrixPanel == null)
        {
            return;
        }
        stoneMatrixPanel.RefreshLeftItem();
    }

    /// <summary>
    /// A zhenfatype outside 0..2 leaves the hint text as it was.
    /// </summary>
    private void SetTip() {
        if (this.zhenfatype == 0) {
            this.lblShuoMingwen.text = LS.Str("stonematrix_shuomingwen");
        } else if(this.zhenfatype == 1) {
            this.lblShuoMingwen.text = LS.Str("stonematrix_shuomingwen_fuwen");
        } else if (this.zhenfatype == 2) {
            this.lblShuoMingwen.text = LS.Str("stonematrix_shuomingwen_yinji");
        }
    }

    /// <summary>
    /// Any other paneltype ignores the click. Only compose mode refreshes the list here, so the
    /// stone just added shows one fewer.
    /// </summary>
    public void ClickLeftItem(int type,int modelid,int curNum) {
        if (paneltype == 0) {
            StoneMatrixZhenfa.ZhuangBei(type,modelid);
        } else if(paneltype == 1) {
            //点击左边精华,加入合成
            StoneMatrixHecheng.ClickLeftItem(modelid,curNum);
            this.RefreshLeftItem();
        } else if (paneltype == 2) {
            StoneMatrixFenjie.Put(modelid);
        }
    }

#region 点击事件

    // 返回按钮
    private void OnBtnSprite_BackClick (GameObject obj) {
        WindowStack.Instance.CloseWindow (WindowResId.StoneMatrixPanel);
    }

    // 精华
    private void OnBtnSprite_jinghuaClick (GameObject obj) {
        this.zhenfatype = 0;

        // Moves the shared highlight sprite under the clicked button, centres it and resets it to
        // 118x100. The three tab handlers differ only in the zhenfatype value.
        this.spriteBg.transform.parent = obj.transform;
        this.spriteBg.transform.localPosition = Vector3.zero;
        this.spriteBg.transform.localScale = Vector3.one;
        this.spriteBg.width = 118;
        this.spriteBg.height = 100;
        // zhenfatype must be set first, since FilterType reads it during the refresh.
        this.RefreshLeftItem();
        this.SetTip();
    }

    // 符文
    private void OnBtnSprite_fuwenClick (GameObject obj) {
        this.zhenfatype = 1;
        this.spriteBg.transform.parent = obj.transform;
        this.spriteBg.transform.localPosition = Vector3.zero;
        this.spriteBg.transform.localScale = Vector3.one;
        this.spriteBg.width = 118;
        this.spriteBg.height = 100;
        this.RefreshLeftItem();
        this.SetTip();
    }

    // 印记
    private void OnBtnSprite_yinjiClick (GameObject obj) {
        this.zhenfatype = 2;
        this.spriteBg.transform.parent = obj.transform;
        this.spriteBg.transform.localPosition = Vector3.zero;
        this.spriteBg.transform.localScale = Vector3.one;
        this.spriteBg.width = 118;
        this.spriteBg.height = 100;
        this.RefreshLeftItem();
        this.SetTip();
    }

#endregion

    /// <summary>
    /// Items the contains.
    /// </summary>
    /// <returns>The contains.</returns>
    /// <param name="stonelist">Stonelist.</param>
    /// <param name="modelid">Modelid.</param>
    private int ItemContains(List<StoneMatrixItemVo> stonelist,int modelid) {
        // Linear scan that returns the index of the first entry with this modelid, or -1.
        for (int i = 0; i < stonelist.Count; i++) {
            if (stonelist[i].modelid == modelid ){
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Gets the bag stone.
    /// </summary>
    /// <returns>The bag stone.</returns>
    private List<StoneMatrixItemVo> GetBagStone() {
        List<int> bagtype = new List<int>();
        // Only bag type 13 is read.
        bagtype.Add(13);
        List<ItemVo> vos = GlobalData.ItemDataMng.GetItems(bagtype);

        List<StoneMatrixItemVo> allItems = new List<StoneMatrixItemVo>();

        Law_stone_attrData data = new Law_stone_attrData();
        int ret = -1;
        for (int i = 0; i < vos.Count; i++) {
            if(vos[i].itemModelId == 500001) //无名石默认存在。
            {
                continue;
            }
            // Looked up for every stack, but only read when a new entry is created.
            data = GlobalData.StoneDataMng.GetData(vos[i].itemModelId);
            ret = ItemContains(allItems,vos[i].itemModelId);
            // Stacks of the same model are merged. For example, stacks of 3 and 5 of one model
            // give a single entry with number 8, and name and quality come from the first stack.
            if (ret != -1) {
                allItems[ret].number += vos[i].numb;
            } else {
                StoneMatrixItemVo vo = new StoneMatrixItemVo();
                vo.modelid = vos[i].itemModelId;
                vo.name = vos[i].name;
                vo.number = vos[i].numb;
                vo.quality = vos[i].quality;
                vo.level = data.level;
                vo.runeType = data.runeType;
                allItems.Add(vo);
            }
        }
        return allItems;
    }

    /// <summary>
    /// Refreshs the left item.
    /// </summary>
    private void RefreshLeftItem()
    {
        // GetBagStone builds fresh objects each time, so subtracting from them below leaves the
        // bag data untouched.
        List<StoneMatrixItemVo> stoneList = this.GetBagStone();
        if (this.paneltype == 1) {
            // Each id in the slot list takes away one. A model placed twice while 3 are owned
            // shows 1; if it is placed 3 times it vanishes from the list.
            int[] modelids = StoneMatrixHecheng.GetModelIds();
            if(modelids!=null){
                for (int i = 0; i < modelids.Length; i++){
                    this.MinusItem_NotUpdateList(stoneList,modelids[i],1);
                }
            }
        } else if (this.paneltype == 2) {
            int[] modelids = StoneMatrixFenjie.GetModelIds();
            if(modelids!=null){
                for (int i = 0; i < modelids.Length; i++) {
                    this.MinusItem_NotUpdateList(stoneList,modelids[i],1);
                }
            }
        }
        List<object> ret = this.FilterType(stoneList);
        this.customList.SetItemData(ret, gObjItem, null);
    }

    private List<object> FilterType(List<StoneMatrixItemVo> stonelist) {
        Law_stone_attrData data = new Law_stone_attrData();
        List<object> ret = new List<object>();

        List<StoneMatrixItemVo> filters = new List<StoneMatrixItemVo>();
        for (int i = 0; i < stonelist.Count; i++) {
            if (stonelist[i].runeType == this.zhenfatype) {
                filters.Add(stonelist[i]);
            }
        }
        // LINQ sorting is stable, so this orders by level descending, with ties left in modelid
        // order. For example, (id 3, lv 2), (id 1, lv 1), (id 2, lv 2) becomes ids 2, 3, 1.
        filters = filters.OrderBy(x => x.modelid).OrderByDescending(x => x.level).ToList();

        for (int i = 0; i < filters.Count; i++) {
            ret.Add(filters[i]);
        }
        return ret;
    }

    /// <summary>
    /// Mutates the entries in place. An entry whose count drops below 1 is removed and the scan
    /// stops. Otherwise the scan goes on, but GetBagStone leaves at most one entry per model.
    /// </summary>
    public void MinusItem_NotUpdateList(List<StoneMatrixItemVo> stoneList, int itemmodelid, int number)
    {
        for (int i = 0; i < stoneList.Count; i++)
        {
            if (stoneList[i].modelid == itemmodelid)
            {
                stoneList[i].number -= number;
                if (stoneList[i].number < 1)
                {
                    stoneList.RemoveAt(i);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Clicks the left event.
    /// </summary>
    /// <param name="obj">Object.</param>
    private void ClickLeftEvent(object obj) {
        // Converts the Messenger payload into the three values ClickLeftItem needs.
        StoneMatrixClickEvent ev = obj as StoneMatrixClickEvent;
        this.ClickLeftItem(ev.type, ev.modelid,ev.curNum);
    }

//========Event=========
    private void GetSystemInfo(){
        // Handler for StoneMatrixEvent_GetSystemInfo; it only forwards to
        // StoneMatrixZhenfa.Refresh.
        StoneMatrixZhenfa.Refresh();
    }

    //隐藏所有界面
    private void HideAll(){
        // Closes all three sub-panels and the zhenfa texture, so each Show method below opens
        // exactly one.
        this.zhenfaTex.SetActive(false);
        StoneMatrixZhenfa.ClosePanel();
        StoneMatrixHecheng.ClosePanel();
        StoneMatrixFenjie.ClosePanel();
    }
    //显示阵法界面
    public void ShowZhenfa(){
        this.HideAll();
        // paneltype is set before RefreshLeftItem because it decides which slot contents are
        // subtracted.
        paneltype = 0;
        this.zhenfaTex.SetActive(true);
        StoneMatrixZhenfa.ShowPanel(this);
        this.RefreshLeftItem();
    }
    //显示合成界面
    public void ShowHeCheng(){
        this.HideAll();
        paneltype = 1;
        StoneMatrixHecheng.ShowPanel(this);
        this.RefreshLeftItem();
    }
    //显示分解界面
    public void ShowFenJie(){
        this.HideAll();
        paneltype = 2;
        StoneMatrixFenjie.ShowPanel(this);
        this.RefreshLeftItem();
    }

    /// <summary>
    /// Shows the tujian.
    /// </summary>
    public void ShowTujian(){
        // Opens the catalogue window and passes this panel as the second argument.
        WindowStack.Instance.OpenWindow (WindowResId.StoneMatrixTujianPanel, this, false);
    }

    #region GUITest

    /// <summary>
    /// Unity does not call a method with this name by itself. When invoked, it draws three buttons
    /// that build protocol objects by hand and broadcast them through Messenger under numeric ids.
    /// </summary>
    void OnGUITest()
    {
        GUILayout.BeginVertical();
        GUILayout.Space(150);
        if (GUILayout.Button("test1", GUILayout.ExpandHeight(false)))
        {
            C2064_GC_LAW_SYSTEM ret = new C2064_GC_LAW_SYSTEM();
            ret.lawList = new listLaw[1];
            ret.lawList[0] = new listLaw();
            listLaw currentlaw = ret.lawList[0];
            // One law with three rune groups of runeType 0, 1 and 2, holding 3, 6 and 9 slots,
            // each with itemId 0.
            currentlaw.runeList = new listRune[3];

            listRune jinghua = new listRune();
            listRune fuwen = new listRune();
            listRune yinji = new listRune();
            currentlaw.runeList[0] = jinghua;
            currentlaw.runeList[1] = fuwen;
            currentlaw.runeList[2] = yinji;

            jinghua.runeType = (byte)0;
            fuwen.runeType = (byte)1;
            yinji.runeType = (byte)2;

            jinghua.equipList = new listEquip[3];
            fuwen.equipList = new listEquip[6];
            yinji.equipList = new listEquip[9];

            for (int i = 0; i < jinghua.equipList.Length; i++)
            {
                listEquip equip = new listEquip();
                equip.itemId = 0;
                jinghua.equipList[i] = equip;
            }
            for (int i = 0; i < fuwen.equipList.Length; i++)
            {
                listEquip equip = new listEquip();
                equip.itemId = 0;
                fuwen.equipList[i] = equip;
            }
            for (int i = 0; i < yinji.equipList.Length; i++)
            {
                listEquip equip = new listEquip();
                equip.itemId = 0;
                yinji.equipList[i] = equip;
            }
            Messenger.BroadcastProtocolAction(20641002.ToString(), ret);
        }

        if (GUILayout.Button("chengong", GUILayout.ExpandHeight(false)))
        {
            // Compose message with modelId 502001 and num 0.
            C2064_GC_LAW_COMPOSE re = new C2064_GC_LAW_COMPOSE();
            re.modelId = 502001;
            re.num = 0;
            Messenger.BroadcastProtocolAction(20641008.ToString(), re);
        }

        if (GUILayout.Button("shibai", GUILayout.ExpandHeight(false)))
        {
            // Compose message with modelId 0 and num 3, on the same id as the button above.
            C2064_GC_LAW_COMPOSE re = new C2064_GC_LAW_COMPOSE();
            re.modelId = 0;
            re.num = 3;
            Messenger.BroadcastProtocolAction(20641008.ToString(), re);
        }

        GUILayout.EndHorizontal();

    }
    #endregion
}
