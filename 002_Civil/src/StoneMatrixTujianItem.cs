/*
 * Displays one stone-matrix entry as a list row with a name, a quality frame, an icon with a
 * symbol overlay and a description. When the list hands the row its data, OnSetItemData stores the
 * item and calls SetItemId. SetItemId first calls Init, which on its first run adds the shared
 * common item, caches its sprites and binds the click handlers. It then fills those widgets from
 * the stone data table. Clicking the row opens the output/goto window for the stored item's model
 * id.
 */
using System;
using UnityEngine;


public class StoneMatrixTujianItem : BaseCustomItem
{
    protected UISprite btnSpriteKuang;
    protected UISprite btnSpriteIcon;
    protected UISprite btnSpriteIconFuHao;
    protected UISprite btnSpriteIconFuHaoBg;
    protected UILabel lblMingCheng;
    protected UILabel lblMiaoShu;
    private GameObject CommonItem;
    private StoneMatrixItemVo vo;

    /// <summary>
    /// Lets Init run its setup only once per row, even though SetItemId calls it on every data
    /// refresh.
    /// </summary>
    private bool init = false;

    protected void Init()
    {
        if (init) { return; }
        init = true;
        CommonItem = Civil.CommonItem.CivilCommonItem.AddCommonItem(this.transform.gameObject, new Vector2(-157f, 0f));
        btnSpriteKuang = CommonItem.transform.Find("Sprite_Quality").GetComponent<UISprite>();
        btnSpriteIcon = CommonItem.transform.Find("Sprite_Icon").GetComponent<UISprite>();
        btnSpriteIconFuHao = CommonItem.transform.Find("Sprite_Icon/Sprite_FuwenIcon").GetComponent<UISprite>();
        btnSpriteIconFuHaoBg = CommonItem.transform.Find("Sprite_Icon/Sprite_FuwenIcon/Sprite_FuwenIconBg").GetComponent<UISprite>();
        // The child name here ends with a space, and Find must match it exactly.
        lblMingCheng = transform.Find("Label_mingcheng ").GetComponent<UILabel>();
        lblMiaoShu = transform.Find("Label_miaoshu").GetComponent<UILabel>();

        // These depths draw the symbol (6) above both the icon and its background (5).
        btnSpriteIcon.depth = 5;
        btnSpriteIconFuHao.depth = 6;
        btnSpriteIconFuHaoBg.depth = 5;

        SpriteProxy.SetSpriteProxy(btnSpriteIcon, 4);
        btnSpriteIconFuHao.gameObject.SetActive(true);

        // OpenChnachu reads vo, so it needs OnSetItemData to have run first.
        UIEventListener.Get(this.gameObject).onClick = this.OpenChnachu;
        UIEventListener.Get(btnSpriteIcon.gameObject).onClick = this.OnBtnSprite_iconClick;
        UIEventListener.Get(btnSpriteIconFuHao.gameObject).onClick = this.OnBtnSprite_iconfuhaoClick;
    }

    private void OpenChnachu(GameObject obj)
    {
        var window = WindowStack.Instance.GetWindow(WindowResId.StoneMatrixPanel) as StoneMatrixPanel;
        var outPut = WindowStack.Instance.OpenWindow(WindowResId.OutputGotoPanel, window, false) as OutputGotoPanel;
        outPut.SetFuWenItemId(vo.modelid);
    }

    private void OnBtnSprite_iconClick(GameObject obj)
    {
    }

    private void OnBtnSprite_iconfuhaoClick(GameObject obj)
    {
    }

    public override void OnSetItemData(int index, object obj)
    {
        base.OnSetItemData(index, obj);
        vo = obj as StoneMatrixItemVo;
        this.SetItemId(vo);
    }

    public void SetItemId(StoneMatrixItemVo itemvo)
    {
        Init();
        var Law_stone_attr = GlobalData.StoneDataMng.GetData(itemvo.modelid);
        lblMingCheng.text = itemvo.name;
        string qualitySprite = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)itemvo.quality, 13);
        btnSpriteKuang.spriteName = qualitySprite;
        string remark = string.Empty;
        // Returns the icon background sprite name and also outputs remark, which is used below to
        // choose the symbol sprite.
        var bgSprite = StoneMatrixBagItem.BgSprite(Law_stone_attr.level, Law_stone_attr.runeType, out remark);
        btnSpriteIcon.spriteName = bgSprite;
        // The attributes string is underscore-separated, with the buff id, coefficient and
        // coefficient type in that order. It needs at least three parts.
        var desArr = Law_stone_attr.attributes.Split('_');
        var buffId = desArr[0];
        var coefficient = desArr[1];
        var coefficientType = desArr[2];



        // Centres the symbol on the icon before its sprite is set.
        btnSpriteIconFuHao.transform.localPosition = new Vector3(0f, 0f);
        btnSpriteIconFuHao.spriteName = StoneMatrixBagItem.RemarkSprite(remark, buffId);

        string miaoShu = StoneMatrixBagItem.GetDesc(buffId, coefficientType, coefficient, Law_stone_attr.name);
        lblMiaoShu.text = miaoShu;
    }
}
