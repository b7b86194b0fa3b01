/*
 * Catalogue window that lists every stone definition of one rune type (0, 1 or 2) from
 * StoneDataMng.attrDic, skipping those whose isShow is 0, sorted by level up or down with ties in
 * model id order. Each type has its own CustomGrid; SetData shows only the selected grid and
 * RealSetData builds the list for it. The first non-empty list for a type creates the item
 * template from prefab and calls CustomGrid.SetData; later lists go to UpdateData. The tab buttons
 * change type and highlight, and the sort button flips increase.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class StoneMatrixTujian : JallavanDialogBase {

    // 精华
    protected UISprite btnSpriteJingHua;
    // 印记
    protected UISprite btnSpriteYinJi;
    // 排序
    protected UISprite btnSpritePaiXu;
    // 符文
    protected UISprite btnSpriteFuWen;

    protected UILabel lblTitle;
    protected UILabel localLabelJingHua;
    protected UILabel localLabelFuWen;
    protected UILabel localLabelYinJi;

    protected GameObject gObjCustomGridJingHua;
    protected GameObject gObjCustomGridFuwen;
    protected GameObject gObjCustomGridYinJi;

    private GameObject btnBack;
    private GameObject prefab;

    /// <summary>
    /// Set once the matching grid has been built. Later lists for that type go through UpdateData
    /// instead of creating another template.
    /// </summary>
    private bool jinghua_init;
    private bool fuwen_init;
    private bool yinji_init;

    /// <summary>
    /// Selected rune type; its default is 0, so the first Show lists type 0.
    /// </summary>
    private int type;

    /// <summary>
    /// True sorts by level ascending and false descending; OnBtnSprite_paixuClick flips it.
    /// </summary>
    private bool increase = true;

    private List<GameObject> objList = new List<GameObject>();

    protected override void Initialize() {
        base.Initialize();

        // Only z is forced to 100; x and y keep their scene values.
        this.transform.localPosition = new Vector3(this.transform.localPosition.x, this.transform.localPosition.y, 100);

        this.lblTitle = this.transform.Find("CommonWindow/Label_Title").GetComponent<UILabel>();
        //精华
        this.btnSpriteJingHua = this.transform.Find("zhengwen/yeqian/BtnSprite_jinghua").GetComponent<UISprite>();
        this.localLabelJingHua = this.transform.Find("zhengwen/yeqian/BtnSprite_jinghua/LocalLabel_jinghua").GetComponent<UILabel>();
        //印记
        this.btnSpriteYinJi = this.transform.Find("zhengwen/yeqian/BtnSprite_yinji").GetComponent<UISprite>();
        this.localLabelFuWen = this.transform.Find("zhengwen/yeqian/BtnSprite_fuwen/LocalLabel_fuwen").GetComponent<UILabel>();
        //符文
        this.btnSpriteFuWen = this.transform.Find("zhengwen/yeqian/BtnSprite_fuwen").GetComponent<UISprite>();
        this.localLabelYinJi = this.transform.Find("zhengwen/yeqian/BtnSprite_yinji/LocalLabel_yinji").GetComponent<UILabel>();
        //排序
        this.btnSpritePaiXu = this.transform.Find("zhengwen/BtnSprite_paixu").GetComponent<UISprite>();

        this.gObjCustomGridJingHua = this.transform.Find("zhengwen/Panel_Jinghua/GObj_CustomGrid").gameObject;
        this.gObjCustomGridFuwen = this.transform.Find("zhengwen/Panel_Fuwen/GObj_CustomGrid").gameObject;
        this.gObjCustomGridYinJi = this.transform.Find("zhengwen/Panel_Yinji/GObj_CustomGrid").gameObject;

        this.btnBack = this.transform.Find("CommonWindow/Button_Back").gameObject;

        this.prefab = this.transform.Find("zhengwen/pref/itemPref").gameObject;

        this.localLabelJingHua.text = LS.Str("stonematrix_jinghua");
        this.localLabelFuWen.text = LS.Str("stonematrix_fuwen");
        this.localLabelYinJi.text = LS.Str("stonematrix_yinji");
        this.lblTitle.text = LS.Str("stonematrix_tujian");

        UIEventListener.Get (this.btnSpriteJingHua.gameObject).onClick = this.OnBtnSprite_jinghuaClick;
        UIEventListener.Get (this.btnSpriteYinJi.gameObject).onClick = this.OnBtnSprite_yinjiClick;
        UIEventListener.Get (this.btnSpriteFuWen.gameObject).onClick = this.OnBtnSprite_fuwenClick;
        UIEventListener.Get (this.btnSpritePaiXu.gameObject).onClick = this.OnBtnSprite_paixuClick;
        UIEventListener.Get (this.btnBack).onClick = this.OnBackClick;

    }

    protected override void Show() {
        base.Show();
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
        this.SetData();
    }

#region 点击事件

    // 精华
    private void OnBtnSprite_jinghuaClick (GameObject obj) {
        this.type = 0;
        // The selected tab gets the "bth-yeqian-b" sprite and the other two get "bth-yeqian-a";
        // the other tab handlers follow the same pattern.
        this.btnSpriteJingHua.spriteName = "bth-yeqian-b";
        this.btnSpriteFuWen.spriteName = "bth-yeqian-a";
        this.btnSpriteYinJi.spriteName = "bth-yeqian-a";
        this.SetData();
    }

    private void OnBackClick(GameObject obj) {
        this.Close();
    }

    // 印记
    private void OnBtnSprite_yinjiClick (GameObject obj) {
        this.type = 2;
        this.btnSpriteJingHua.spriteName = "bth-yeqian-a";
        this.btnSpriteFuWen.spriteName = "bth-yeqian-a";
        this.btnSpriteYinJi.spriteName = "bth-yeqian-b";
        this.SetData();
    }

    // 符文
    private void OnBtnSprite_fuwenClick (GameObject obj) {
        this.type = 1;
        this.btnSpriteJingHua.spriteName = "bth-yeqian-a";
        this.btnSpriteFuWen.spriteName = "bth-yeqian-b";
        this.btnSpriteYinJi.spriteName = "bth-yeqian-a";
        this.SetData();
    }

    // 排序
    private void OnBtnSprite_paixuClick (GameObject obj) {
        // Flipping the order rebuilds the current type's list at once.
        this.increase = !this.increase;
        this.SetData();
    }

#endregion

    public void SetData() {
        // All grids are hidden first, so only the selected one ends up active. A type outside 0..2
        // leaves all three hidden.
        this.gObjCustomGridFuwen.SetActive(false);
        this.gObjCustomGridJingHua.SetActive(false);
        this.gObjCustomGridYinJi.SetActive(false);
        if (type == 0) {
            this.gObjCustomGridJingHua.SetActive(true);
        } else if(type == 1) {
            this.gObjCustomGridFuwen.SetActive(true);
        } else if(type == 2) {
            this.gObjCustomGridYinJi.SetActive(true);
        }
        this.RealSetData();
    }

    /// <summary>
    /// Sets the data.
    /// </summary>
    public void RealSetData() {
        // Checks activeSelf rather than activeInHierarchy, so this only skips the rebuild when the
        // window object itself is disabled.
        if (!this.gameObject.activeSelf) {
            return;
        }
        // Every catalogue entry gets quality 1, whatever the stone is.
        int quality = 1;
        List<StoneMatrixItemVo> allStoneList = new List<StoneMatrixItemVo>();
        Law_stone_attrData law_stone_attrData = new Law_stone_attrData();
        // Walks every stone definition and keeps those whose runeType matches the selected tab.
        foreach (KeyValuePair<int, Law_stone_attrData> item in GlobalData.StoneDataMng.attrDic) {
            law_stone_attrData = item.Value;
            if (law_stone_attrData.runeType != this.type) {
                continue;
            }
            StoneMatrixItemVo vo = new StoneMatrixItemVo();
            vo.modelid = law_stone_attrData.id;

            Law_stone_attrData data = GlobalData.StoneDataMng.GetData(law_stone_attrData.id);
            // Definitions with isShow 0 are left out of the catalogue.
            if (data.isShow == 0)
            {
                continue;
            }

            vo.quality = quality;
            vo.name = data.name;
            vo.level = law_stone_attrData.level;
            allStoneList.Add(vo);
        }

        if (this.increase) {
            // LINQ sorting is stable, so the level sort keeps modelid order among equal levels.
            // For example, (id 5, lv 1), (id 2, lv 2), (id 3, lv 1) gives ids 3, 5, 2 when
            // ascending and 2, 3, 5 when descending.
            allStoneList = allStoneList.OrderBy(x => x.modelid).OrderBy(x => x.level).ToList();
        } else {
            allStoneList = allStoneList.OrderBy(x => x.modelid).OrderByDescending(x => x.level).ToList();
        }

        List<object> ret = new List<object>();
        for (int i = 0; i < allStoneList.Count; i++) {
            ret.Add(allStoneList[i]);
        }

        this.SetListData(ret,this.type);
    }

    public void SetListData(List<object> cusList,int type){
        if (type == 0) {
            this.JingHuaSetData(cusList);
        } else if(type == 1) {
            this.FuwenSetData(cusList);
        }else if(type == 2) {
            this.YinjiSetData(cusList);
        }
    }

    // 精华
    private void JingHuaSetData(List<object> cusList) {
        // An empty list hides the grid and leaves jinghua_init unchanged, so the template is built
        // by the first non-empty list instead.
        if (cusList.Count > 0) {
            if (!this.jinghua_init) {
                this.jinghua_init = true;
                // Creates the item template under the grid from the shared prefab. It is activated
                // and given StoneMatrixTujianItem before CustomGrid.SetData receives it.
                GameObject obj = NGUITools.AddChild(this.gObjCustomGridJingHua,this.prefab);
                obj.SetActive(true);
                StoneMatrixTujianItem item = obj.AddComponent<StoneMatrixTujianItem>();
                this.gObjCustomGridJingHua.GetComponent<CustomGrid>().SetData(cusList,obj);
            } else {
                this.gObjCustomGridJingHua.GetComponent<CustomGrid>().UpdateData(cusList);
            }
        } else {
            this.gObjCustomGridJingHua.SetActive(false);
        }
    }

    // 符文
    private void FuwenSetData(List<object> cusList) {
        // Same flow as JingHuaSetData, with the fuwen grid and its own flag.
        if (cusList.Count > 0) {
            if (!this.fuwen_init) {
                this.fuwen_init = true;
                GameObject obj = NGUITools.AddChild(this.gObjCustomGridFuwen,this.prefab);
                obj.SetActive(true);
                StoneMatrixTujianItem item = obj.AddComponent<StoneMatrixTujianItem>();
                this.gObjCustomGridFuwen.GetComponent<CustomGrid>().SetData(cusList,obj);
            }else{
                this.gObjCustomGridFuwen.GetComponent<CustomGrid>().UpdateData(cusList);
            }
        } else {
            this.gObjCustomGridFuwen.SetActive(false);
        }
    }

    // 印记
    private void YinjiSetData(List<object> cusList){
        // Same flow as JingHuaSetData, with the yinji grid and its own flag.
        if (cusList.Count > 0) {
            if (!this.yinji_init) {
                this.yinji_init = true;
                GameObject obj = NGUITools.AddChild(this.gObjCustomGridYinJi,this.prefab);
                obj.SetActive(true);
                StoneMatrixTujianItem item = obj.AddComponent<StoneMatrixTujianItem>();
                this.gObjCustomGridYinJi.GetComponent<CustomGrid>().SetData(cusList,obj);
            }else{
                this.gObjCustomGridYinJi.GetComponent<CustomGrid>().UpdateData(cusList);
            }
        } else {
            this.gObjCustomGridYinJi.SetActive(false);
        }
    }

}
