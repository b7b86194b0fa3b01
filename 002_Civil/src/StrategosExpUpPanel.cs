/*
 * Shows a dialog for levelling up the current strategos with experience items, and defines the
 * Item behaviour used for its three item slots. Initialize binds the widgets, builds the three
 * Item slots and five stars, registers a rendered model, and subscribes to two Messenger events
 * that Dispose removes. The showLevelUpView event, or the level tab, drives OnShowView. OnShowView
 * fills the labels through UpdateView, restarts the model render, assigns the type-6 equipment
 * entries to the slots and then computes the button state. The use button sends a one-step upgrade
 * request, and the StrategosLevelSuccess event refreshes the labels, slots and button state.
 * Clicking a slot asks the panel to open the item source window.
 */
using System.Collections.Generic;
using UnityEngine;
using Assets.Scripts.utils;

public class StrategosExpUpPanel : JallavanDialogBase
{
    /// <summary>
    /// Owned count cached by UpdateBtnState; OnButtonClick refuses to send an upgrade while it is
    /// zero or below.
    /// </summary>
    private int goodsNum;
    private GameObject btnDesc;
    private GameObject lvContainer;
    private GameObject buttonBack;
    private GameObject btnLv;
    private List<Item> items = new List<Item>();
    private UILabel labelLevle;
    private UIProgressBar progressBar;
    private UILabel labelProgress;
    private UILabel labelName;
    private UILabel labelBtnLv;
    private UILabel labelBtnDesc;
    private UILabel labelDesc;
    private UILabel labelAttack;
    private UILabel labelDefense;
    private UILabel label_title;
    /// <summary>
    /// Ids of the type-6 equipment entries collected in OnShowView; OnLvUpSuccess and
    /// UpdateBtnState read them by position.
    /// </summary>
    private List<int> itemsId = new List<int>();
    /// <summary>
    /// Strategos loaded by the last OnShowView. UpdateBtnState and OnButtonClick read its Level, so
    /// OnShowView must have run with a non-null current strategos first.
    /// </summary>
    private Civil.Data.Strategos.StrategosItemVO vo;
    private UISprite spriteBtn1;
    private UIButton btnUse;
    private UITexture texture_general;
    private StrategosWindowModel generalTexture;
    private TweenScale tween;
    private List<UISprite> stars = new List<UISprite>();

    #region 初始化

    protected override void Initialize()
    {
        base.Initialize();

        this.labelLevle = this.Find("LabelLevel") as UILabel;
        this.progressBar = this.Find("ProgressBarExp") as UIProgressBar;
        this.labelProgress = this.Find("ProgressBarExp_Label") as UILabel;
        this.label_title = this.Find("Label_Title") as UILabel;
        this.label_title.text = LS.Str("strategos_title_label");

        this.buttonBack = this.Find("Button_Back") as GameObject;

        this.texture_general = this.Find("Texture_General") as UITexture;


        // When the slot object is active, AddComponent runs the slot's Awake, which finds its
        // child widgets. ParControl is set straight after so a slot click can reach
        // ShowOutputGotoPanel.
        for (int i = 0; i < 3; i++)
		{
			Item item = ((GameObject)this.Find("item" + (i+1))).AddComponent<Item>();
            item.ParControl = this;
            items.Add(item);
		}

        // Stars are named Star0 to Star4, and UpdateStar maps index i to the i-th entry of this
        // list.
        for (int i = 0; i < 5; i++)
        {
            var sprite_star = this.Find("Star" + i) as UISprite;
            this.stars.Add(sprite_star);
        }

        this.labelName = this.Find("Name_Label") as UILabel;
        this.btnLv = this.Find("LevUpButton") as GameObject;
        this.labelBtnLv = this.Find("LevUpButton_Label") as UILabel;
        this.labelBtnLv.text = LS.Str("strategos_upLevel_title");
        this.btnDesc = this.Find("DescButton") as GameObject;
        this.labelBtnDesc = this.Find("DescButton_Label") as UILabel;
        this.labelBtnDesc.text = LS.Str("strategos_introdution");
        this.lvContainer = this.Find("ContainerLv") as GameObject;
        this.labelDesc = this.Find("Label_Desc") as UILabel;
        this.labelDesc.gameObject.SetActive(false);
        this.btnUse = this.Find("Button") as UIButton;
        this.spriteBtn1 = this.Find("Background") as UISprite;
        this.labelAttack = this.Find("SpriteBg1_LabelNum") as UILabel;
        this.labelDefense = this.Find("SpriteBg2_LabelNum") as UILabel;

        var label_button = this.Find("Button_Label") as UILabel;
        label_button.text = LS.Str("strategos_upLevel_title");

        var label_attack = this.Find("SpriteBg1_LabelTip") as UILabel;
        label_attack.text = LS.Str("strategos_army_group_attack");

        var label_defense = this.Find("SpriteBg2_LabelTip") as UILabel;
        label_defense.text = LS.Str("strategos_army_group_def");

        var label_star = this.Find("Texture_Label1") as UILabel;
        label_star.text = LS.Str("strategos_sxing");

        // Model drawn into the general texture; OnShowView swaps its model path, and Dispose
        // removes it from the manager.
        this.generalTexture = WindowModelManager.GetInstance().AddModel<StrategosWindowModel>(texture_general, 512, 512, 2);
        
        UIEventListener.Get(btnUse.gameObject).onClick = OnButtonClick;
        UIEventListener.Get(this.btnLv).onClick = OnTabLvClick;
        UIEventListener.Get(this.btnDesc).onClick = TabDescClick;
        UIEventListener.Get(buttonBack).onClick = this.OnClickHandler;

        // Dispose removes both subscriptions with the same names and signatures, so the panel
        // stops reacting once disposed.
        Messenger.AddListener("showLevelUpView", OnShowView);
        Messenger.AddListener<byte>("StrategosLevelSuccess", OnLvUpSuccess);
    }


    protected override void Dispose()
    {
        base.Dispose();
        Messenger.RemoveListener("showLevelUpView", OnShowView);
        Messenger.RemoveListener<byte>("StrategosLevelSuccess", OnLvUpSuccess);
        WindowModelManager.GetInstance().RemoveModel(generalTexture);
    }

    #endregion

    #region 按钮处理

    /// <summary>
    /// Rejects the request with a tooltip when no items are owned or the strategos level has
    /// reached the player level. Otherwise it asks the data model to upgrade by one step.
    /// </summary>
    private void OnButtonClick(GameObject go)
    {
        if (goodsNum <= 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_StrategosLvUpView_0"));
            return;
        }
        if (vo.Level >= GlobalData.PlayerVo.Level)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_StrategosLvUpView_1"));
            return;
        }
        // A StrategosId of 0 on the current strategos falls back to the main strategos id.
        int currentId = GlobalData.Strategosvo.CurrentStrategos.StrategosId;
        if (currentId == 0)
        {
            currentId = GlobalData.Strategosvo.MainStrategos;
        }
        byte oneUp = 1;
        StrategosDataModel.Instance.CG_STRATEGOS_UPGRADE_LEVEL_ITEM(currentId, oneUp);
    }

    private void OnTabLvClick(GameObject go)
    {
        this.lvContainer.SetActive(true);
        this.labelDesc.gameObject.SetActive(false);
        // Switching back to the level tab rebuilds the whole view, including the model and the
        // item slots.
        OnShowView();
    }

    private void TabDescClick(GameObject go)
    {
        this.lvContainer.gameObject.SetActive(false);
        this.labelDesc.gameObject.SetActive(true);
        // The text comes from the strategos loaded by the last OnShowView; before that, the label
        // keeps its previous text.
        if (vo != null)
        {
            this.labelDesc.text = vo.BaseData.Info;
        }
    }

    private void OnClickHandler(GameObject go)
    {
        this.Close();
    }
    #endregion

    #region 显示处理
    private void OnShowView()
    {
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
        vo = GlobalData.Strategosvo.CurrentStrategos;
        if(vo == null)
        {
            return;
        }

        this.UpdateView(vo);

        //3D模型
        WindowModelManager.GetInstance().StopRenderer(generalTexture);
        generalTexture.SetTextureSize(400);
        generalTexture.SetReplaceModelPath("Models/General/" + vo.BaseData.Model);
        WindowModelManager.GetInstance().StartRenderer(generalTexture);

        // Scans the whole item_equip table and keeps the entries whose type is 6. The i-th kept
        // entry, in the table's enumeration order, goes to the i-th slot.
        var itemList = (Dictionary<int, object>)DATA.GetItemsByFilename("item_equip");
        var items_data = new List<Item_equipData>();

        foreach (var item in itemList)
        {
            Item_equipData itemData = (Item_equipData)item.Value;
            if (itemData.type == 6)
            {
                items_data.Add(itemData);
                itemsId.Add(itemData.id);
            }
        }
        // Slots are refreshed only up to the number of kept entries, so a slot with no entry keeps
        // its previous content.
        for (int i = 0; i < items_data.Count; i++)
        {
            Item_equipData itemData = items_data[i];
            if (itemData.type == 6)
            {
                items[i].UpdateView(itemData.id);
            }
        }
        UpdateBtnState();
    }

    /// <summary>
    /// type is the value broadcast with StrategosLevelSuccess. Only type 3 gets a message; any
    /// other value passes an empty string to the tooltip.
    /// </summary>
    private void OnLvUpSuccess(byte type)
    {
        AudioManager.Play(AudioEnum.Audio_Upgrade_Person);
        var currentVo = GlobalData.Strategosvo.CurrentStrategos;
        if (currentVo == null)
        {
            return;
        }
        this.UpdateView(currentVo);
        // Slot i is refreshed with itemsId[i], so itemsId must hold at least as many ids as there
        // are slots; OnShowView fills it.
        for (int i = 0; i < items.Count; i++)
        {
            items[i].UpdateView(itemsId[i]);
        }
        string message = string.Empty;
        if (type == 3)
        {
            message = LS.Str("file_cs_StrategosLvUpView_2");
        }
        ApplicationGlobal.tooltip.TooltipErrorMessage(message);
        UpdateBtnState();
    }

    private void UpdateView(Civil.Data.Strategos.StrategosItemVO vo)
    {
        // Shows the strategos level over the player level, e.g. 12/30 after the localized prefix.
        // The player level is also the cap checked in OnButtonClick and UpdateBtnState.
        this.labelLevle.text = LS.Str("tongyidengjixianshi")+ vo.Level + "/" + GlobalData.PlayerVo.Level;
        // Fill is experience over the next-level requirement, e.g. 30 / 120 gives 0.25.
        this.progressBar.value = (float)vo.StrategosExp / (float)vo.StrategosLevelupExp;
        string color;
        // Experience below the requirement is drawn red, and at or above it white. [-] ends the
        // colour so the requirement after the slash is in the default colour.
        if (vo.StrategosExp < vo.StrategosLevelupExp)
        {
            color = "[f2100a]";
        }
        else
        {
            color = "[ffffff]";
        }
        this.labelProgress.text = color + vo.StrategosExp + "[-]/" + vo.StrategosLevelupExp;
        // Attack and defence totals are rounded to whole numbers, e.g. 152.6 shows as 153.
        this.labelAttack.text = Mathf.RoundToInt(vo.StrategosAttrs.GetAttributeValueVo(AttrEnums.LEGATK).TotalAttrValue) + (string.Empty);
        this.labelDefense.text = Mathf.RoundToInt(vo.StrategosAttrs.GetAttributeValueVo(AttrEnums.LEGDEF).TotalAttrValue) + (string.Empty);
        this.labelName.text = vo.BaseData.Name;
        UpdateStar(vo.StrategosStar);
    }

    private void UpdateStar(int starNum)
    {
        for (int i = 0; i < this.stars.Count; i++)
        {           
            // Star i is lit when i is at most starNum - 1. So starNum 3 lights stars 0 to 2, 0
            // lights none, and anything above 5 lights all five.
            this.stars[i].spriteName = starNum - 1 >= i ? "icon-stars-d" : "icon-stars-e";
        }
    }

    /// <summary>
    /// Disables the use button and darkens its background when the strategos has reached the player
    /// level, or when none of the listed items is owned.
    /// </summary>
    private void UpdateBtnState()
    {
        bool enabled = true;
        Color spriteColor = Color.white;
        if (vo.Level >= GlobalData.PlayerVo.Level)
        {
            enabled = false;
            spriteColor = Color.black;
        }
        // This local shadows the field until it is stored below. The loop queries only while it is
        // still 0, so it ends as the count of the first owned item in itemsId, e.g. counts 0, 4, 7
        // give 4.
        int goodsNum = 0;
        for (int i = 0; i < itemsId.Count; i++)
        {
            if (goodsNum == 0)
            {
                goodsNum = GlobalData.ItemDataMng.GetItemNumByModelId(itemsId[i]);
            }
        }
        if (goodsNum == 0)
        {
            enabled = false;
            spriteColor = GameColorUtils.BlackColor;
        }
        // Stored for OnButtonClick, which checks it before sending a request.
        this.goodsNum = goodsNum;
        this.btnUse.enabled = enabled;
        this.spriteBtn1.color = spriteColor;
    }

    /// <summary>
    /// Called by an Item slot. Opens the item source window with this panel as its owner, then
    /// passes the item id and the text to show.
    /// </summary>
    public void ShowOutputGotoPanel(int goodsId, string str)
    {
        OutputGotoPanel panel = WindowStack.Instance.OpenWindow(WindowResId.OutputGotoPanel, this, false) as OutputGotoPanel;
        panel.ShowPanel(goodsId, str);
    }
    #endregion
}



/// <summary>
/// Added to each slot object by StrategosExpUpPanel. It shows one item's icon, quality frame and
/// owned count, and forwards clicks to its parent panel.
/// </summary>
public class Item : MonoBehaviour
{
    private int goodsId;
    private float delayTime = 0.5f;
    private float time;
    private UISprite spriteIcon;
    private UISprite spriteQuality;
    private UILabel labelNum;
    private ItemToolTipsItemManager tips;
    
    public StrategosExpUpPanel ParControl;

    void Awake()
    {
        this.spriteIcon = this.transform.FindChild("SpriteIcon").GetComponent<UISprite>();
        this.spriteQuality = this.transform.FindChild("Background").GetComponent<UISprite>();
        this.labelNum = this.transform.FindChild("LabelNum").GetComponent<UILabel>();

        UIEventListener.Get(gameObject).onClick = this.clickHandler;
    }

    /// <summary>
    /// If no item data exists for the id, the slot keeps its old visuals, but goodsId is still
    /// updated, so a click uses the new id.
    /// </summary>
    public void UpdateView(int id)
    {
        this.goodsId = id;
        var itemVo = GlobalData.ItemDataMng.GetItemData(id);
        if (itemVo != null)
        {
            SpriteProxy.SetSpriteProxy(this.spriteIcon, itemVo.atlasType);
            this.spriteIcon.spriteName = itemVo.icon.ToString();
            spriteQuality.spriteName = GameColorUtils.GetIconSpriteNameByQuality((byte)itemVo.quality);

            int ownedCount = GlobalData.ItemDataMng.GetItemNumByModelId(id);
            this.labelNum.text = "x" + ownedCount;
            setItemState(ownedCount);
        }
    }

    /// <summary>
    /// Reads the owned count again at click time, so the text reflects the inventory even if the
    /// slot was not refreshed.
    /// </summary>
    private void clickHandler(GameObject go)
    {
        int ownedCount = GlobalData.ItemDataMng.GetItemNumByModelId(this.goodsId);
        string str = LS.Str("file_cs_StrategosLvUpView_3") + ownedCount;
        this.ParControl.ShowOutputGotoPanel(goodsId, str);
    }

    /// <summary>
    /// Owned items are drawn white and unowned ones black; the quality frame copies the icon
    /// colour.
    /// </summary>
    private void setItemState(int ownedCount)
    {
        this.spriteIcon.color = ownedCount > 0 ? Color.white : Color.black;
        this.spriteQuality.color = this.spriteIcon.color;
    }
}
