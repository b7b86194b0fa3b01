/*
 * Runs the commander equipment strengthening panel. ShowPanel binds a commander, fills the
 * equipment boxes and selects the first one. Selecting a box runs UpdateStrengthenInfo, which
 * resets the shared material selection in GlobalData.Strategosvo, loads the slot's stored
 * experience and rebuilds the bag grid. Experience changes arrive through the
 * Strengthen_Exp_Change message or the one-click buttons and accumulate in currentValue;
 * UpdateProgressValue then draws the previewed experience, the cost and a floating delta measured
 * against oldValue. OnClickStrengthen sends the chosen materials, and the ADVANCED_DATA_RES reply
 * refreshes the boxes and plays an effect on the matching slot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Civil;
using Civil.Data.Strategos;
using UnityEngine;


public class StrategosStrengthenPanel : JallavanDialogBase
{

    /// <summary>
    /// Six boxes built in Initialize from Equip_Item0 to Equip_Item5; StrategosEquipVo.Index
    /// selects the box for each piece of equipment.
    /// </summary>
    private List<EquipItemBox> equip_items;
    /// <summary>
    /// Bag grid data, padded with nulls to fill whole rows; InitBag rebuilds it.
    /// </summary>
    private List<object> ItemDataList = new List<object>();
    private GameObject texture;
    private GameObject strategosItem;
    private GameObject btnClose;
    private GameObject spriteCost;
    private GameObject btnAutoStrengthen;
    private GameObject btnAutoCancel;
    private UILabel lblValue;
    private UILabel lblName;
    private UILabel lblTalk;
    private UILabel lblCost;
    private UILabel lblInfo;
    private UILabel lblProgressBar;
    private UIButton btnStrengthen;
    private UISprite btnStrengthenBg;
    private UIProgressBar progressBar;
    private UIProgressBar tempProgressBar;
    private TweenPosition tweenPos;
    private Asset strategosItemAsset;
    private CustomList strategosItemList;
    private Transform strengthenItem;
    private CustomGrid strengthenItemGrid;
    private StrategosItemVO currentStrategos;
    /// <summary>
    /// Selected box; it is null until ShowPanel selects the first one, and most handlers
    /// dereference it without a check, so they rely on ShowPanel having run.
    /// </summary>
    private EquipItemBox currentBox;

    public StrategosItemVO CurrentStrategos { get { return currentStrategos; } }

    /// <summary>
    /// Scratch holder reused by UpdateEquipInfo to read the base model's attributes.
    /// </summary>
    AttributeVo tempAttributeVo = new AttributeVo();
    private Item_equipData baseData;
    private Transform transEffectZbqh03;
    /// <summary>
    /// 是否是点击格子选择锻造装作
    /// </summary>
    private bool isClickBox = false;
    /// <summary>
    /// 是否需要强制update，当Panel Active Update时设为true
    /// </summary>
    private bool needUpdate = false;
    /// <summary>
    /// 当前装备进度
    /// </summary>
    private int oldValue;
    /// <summary>
    /// 预估锻造进度
    /// </summary>
    private int currentValue;

    protected override void Initialize()
    {
        base.Initialize();
        equip_items = new List<EquipItemBox>();
        // Six boxes are created; OnClickEquipBox parses each box's index back out of its object
        // name.
        for (int i = 0; i < 6; i++)
        {
            Transform trform = (Find("Equip_Item" + i) as GameObject).transform;
            equip_items.Add(new EquipItemBox(trform));
            UIEventListener.Get(trform.gameObject).onClick += OnClickEquipBox;
        }

        lblValue = Find("Label_Value") as UILabel;
        lblName = Find("Label_Name") as UILabel;
        tweenPos = lblValue.GetComponent<TweenPosition>();
        lblTalk = Find("Label_Talk") as UILabel;
        spriteCost = Find("Sprite_Cost") as GameObject;
        lblCost = Find("Label_Cost") as UILabel;
        lblInfo = Find("Label_Tip1") as UILabel;

        btnAutoStrengthen = Find("Button_Auto_Strengthen") as GameObject;
        btnAutoCancel = Find("Button_Auto_Cancel") as GameObject;
        btnStrengthen = Find("Button_Strengthen") as UIButton;
        btnStrengthenBg = Find("Button_Strengthen_Background") as UISprite;
        btnClose = Find("Button_Back") as GameObject;

        progressBar = Find("ProgressBar") as UIProgressBar;
        tempProgressBar = Find("Temp_ProgressBar") as UIProgressBar;
        lblProgressBar = Find("ProgressBar_Label") as UILabel;
        texture = Find("Texture") as GameObject;
        // The item template is loaded synchronously and its reference count is raised; Dispose
        // releases it.
        strategosItemAsset = SingletonMono<AssetLoader>.Instance.SyncLoad("UI/Strategos/StrategosItem");
        strategosItemAsset.AddRef();
        strategosItem = strategosItemAsset.mainObject as GameObject;
        strategosItemList = Find("StrategosList") as CustomList;
        strengthenItem = (Find("Sprite_Items_Item") as GameObject).transform;
        strengthenItemGrid = Find("ItemsGrid") as CustomGrid;

        initStaticLabel();
        lblValue.text = string.Empty;
        progressBar.value = 0;
        tempProgressBar.value = 0;

        UIEventListener.Get(texture).onClick = UpdateTalkLabel;
        UIEventListener.Get(btnAutoCancel).onClick = OnClickAutoCanel;
        UIEventListener.Get(btnAutoStrengthen).onClick = OnClickAutoStrengthen;
        UIEventListener.Get(btnStrengthen.gameObject).onClick = OnClickStrengthen;
        UIEventListener.Get(btnClose).onClick = OnCloseView;
        // Both listeners are removed in Dispose.
        Messenger.AddListener<int>(StrategosModuleEvent.Strengthen_Exp_Change.ToString(), UpdateStrengthenExp);
        Messenger.AddListener<byte>(StrategosModuleEvent.ADVANCED_DATA_RES.ToString(), UpdateStrengthenView);
    }

   
    /// <summary>
    /// Server reply after strengthening. isClickBox is set so the refresh does not show the
    /// floating delta.
    /// </summary>
    private void UpdateStrengthenView(byte pos)
    {
        AudioManager.Play(AudioEnum.Audio_Set_Card_To_Hole);
        isClickBox = true;
        List<StrategosEquipVo> equipVoList = CurrentStrategos.StrategosEquips;
        for (int i = 0; i < equipVoList.Count; i++)
        {
            EquipItemBox box = equip_items[equipVoList[i].Index];
            // The effect plays only on the box at pos whose stored experience is now below the
            // last previewed value. Example: preview 120, stored 20 after the reply.
            if (equipVoList[i].Index == pos && oldValue > GlobalData.Strategosvo.EquipExpList[pos])
            {
                ShowEffect(box.spriteSelected.transform.gameObject);
            }

            box.UpdateItemData(equipVoList[i]);
        }

        UpdateStrengthenInfo();
    }

    void OnCloseView(GameObject go)
    {
        Messenger.Broadcast(StrategosModuleEvent.SHOW_AND_HIDE_PANEL.ToString(), (byte)0);
        Close();
    }

    /// <summary>
    /// Adds a material's experience change, which can be negative, to the preview; clearing
    /// isClickBox lets the floating label animate.
    /// </summary>
    private void UpdateStrengthenExp(int arg1)
    {
        isClickBox = false;
        currentValue += arg1;
        UpdateProgressValue();
    }

    /// <summary>
    /// One-click fill: starts from the slot's stored experience and adds every bag item of type 10
    /// or of the selected slot's equipment type, with its whole count. Example: stored 30 plus two
    /// items of 15 exp each gives a preview of 60.
    /// </summary>
    void OnClickAutoStrengthen(GameObject go)
    {
        if (currentBox.Equipvo == null)
            return;
        List<ItemVo> items = GlobalData.ItemDataMng.GetItems(10, 7);
        if (items == null || items.Count == 0)
            return;
        GlobalData.Strategosvo.StrengthenItems.Clear();
        currentValue = 0;
        if (GlobalData.Strategosvo.EquipExpList.ContainsKey(currentBox.EquipData.type))
            currentValue = GlobalData.Strategosvo.EquipExpList[currentBox.EquipData.type];

        for (int i = 0; i < items.Count; i++)
        {
            if (items[i].type == 10 ||
                items[i].EquipType == currentBox.EquipData.type)
            {
                GlobalData.Strategosvo.StrengthenItems.Add(items[i].itemModelId, items[i].numb);
                currentValue += items[i].EquipExp * items[i].numb;
            }
        }
        isClickBox = false;
        UpdateProgressValue();
        strengthenItemGrid.UpdateData();
    }

    /// <summary>
    /// Refuses when the slot is empty, or when no material is selected and the stored experience is
    /// below upgrade_exp. A request without materials is therefore sent only once the threshold is
    /// reached.
    /// </summary>
    private void OnClickStrengthen(GameObject go)
    {
        if (currentBox.Equipvo == null
            || (GlobalData.Strategosvo.StrengthenItems.Count == 0 && currentValue < currentBox.EquipData.upgrade_exp))
            return;
        List<listItemModelId> materialList = new List<listItemModelId>();
        bool level = false;
        foreach (KeyValuePair<int, int> i in GlobalData.Strategosvo.StrengthenItems)
        {
            // Materials that can no longer be found in the bag by model id are dropped from the
            // request.
            ItemVo itemvo = GlobalData.ItemDataMng.getItemByModelId(i.Key);
            if (itemvo == null)
                continue;
            // A material with quality above 3 that is itself equipment makes the request wait for
            // a confirm dialog; otherwise the request is sent at once.
            if (itemvo.quality > 3 && itemvo.EquipType > -1)
                level = true;
            listItemModelId item = new listItemModelId();
            item.itemModelId = i.Key;
            item.num = i.Value;
            materialList.Add(item);
        }
        if (level)
            ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("strategos_zbqhts"),
                delegate
                {
                    StrategosDataModel.Instance.CG_EQUIP_ADVANCED(CurrentStrategos.StrategosId, GlobalData.Strategosvo.CurrentStrengthenType, currentBox.Equipvo.Id, materialList);
                },
                LS.Str("queren_20"));
        else
            StrategosDataModel.Instance.CG_EQUIP_ADVANCED(CurrentStrategos.StrategosId, GlobalData.Strategosvo.CurrentStrengthenType, currentBox.Equipvo.Id, materialList);
    }

    /// <summary>
    /// One-click cancel: empties the selection and returns the preview to the stored experience.
    /// </summary>
    void OnClickAutoCanel(GameObject go)
    {
        if (currentBox.Equipvo == null)
            return;
        isClickBox = false;
        GlobalData.Strategosvo.StrengthenItems.Clear();
        currentValue = 0;
        if (GlobalData.Strategosvo.EquipExpList.ContainsKey(currentBox.EquipData.type))
            currentValue = GlobalData.Strategosvo.EquipExpList[currentBox.EquipData.type];
        UpdateProgressValue();
        strengthenItemGrid.UpdateData();
    }

    void initStaticLabel()
    {
        UILabel label1 = Find("Label_Title") as UILabel;
        label1.text = LS.Str("strategos_zbqh");

        label1 = Find("Button_Auto_Strengthen_Label") as UILabel;
        label1.text = LS.Str("button_yjqh");

        label1 = Find("Button_Auto_Cancel_Label") as UILabel;
        label1.text = LS.Str("button_yjcx");

        label1 = Find("Button_Strengthen_Label") as UILabel;
        label1.text = LS.Str("button_qh");
    }

    /// <summary>
    /// A click on the box that is already selected is ignored unless ShowPanel has set needUpdate
    /// to force a refresh.
    /// </summary>
    void OnClickEquipBox(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Button_Click);
        if (!needUpdate && currentBox != null && currentBox.transform.gameObject == go)
            return;

        isClickBox = true;
        needUpdate = false;
        // The character at index 10 of the name is the slot digit: "Equip_Item3" gives index 3, so
        // only single-digit indexes are supported.
        int index = int.Parse(go.name[10].ToString());

        if (currentBox != null)
            currentBox.Unselected();

        currentBox = equip_items[index];
        currentBox.Selected();
        UpdateStrengthenInfo();
    }

    public void ShowPanel(int id)
    {
        // The panel is activated first, because InitBag only builds its grid while the panel is
        // active in the hierarchy.
        gameObject.SetActive(true);
        currentStrategos = GlobalData.Strategosvo.GetStrategosById(id);
       
        List<StrategosEquipVo> voList = CurrentStrategos.StrategosEquips;
        for (int i = 0; i < voList.Count; i++)
        {
            equip_items[voList[i].Index].UpdateItemData(voList[i]);
        }
        StrengthenStrategosItem.SelectedStrengthenIndex = id;
        // When the commander count still matches the list, the items are refreshed in place.
        // Otherwise a new template child carrying a StrengthenStrategosItem is handed to SetData.
        if (GlobalData.Strategosvo.GetHasStrategosVOs().Count == strategosItemList.GetDataLength())
        {
            strategosItemList.UpdateData(GlobalData.Strategosvo.GetHasStrategosVOs());
        }
        else
        {
            GameObject item = NGUITools.AddChild(gameObject, strategosItem);
            item.SetActive(true);
            StrengthenStrategosItem strenItem = item.AddComponent<StrengthenStrategosItem>();
            strenItem.ParControl = this;
            strategosItemList.SetData(GlobalData.Strategosvo.GetHasStrategosVOs(), item);
        }
        UpdateTalkLabel(null);
        // Forces OnClickEquipBox to run the refresh even when box 0 is already selected.
        needUpdate = true;
        OnClickEquipBox(equip_items[0].transform.gameObject);
    }

    void UpdateTalkLabel(GameObject go)
    {
        int random = UnityEngine.Random.Range(1, 3);
        lblTalk.text = LS.Str("strategos_strengthen_talk_" + random);
    }

    void UpdateProgressValue()
    {
        // The floating delta appears only for material changes, not for box selection or a server
        // refresh, and only when the value moved. Example: old 40, new 55 shows +15, and the text
        // clears when the tween finishes.
        if (!isClickBox && oldValue != currentValue)
        {
            tweenPos.ResetToBeginning();
            int value = currentValue - oldValue;
            lblValue.text = (value > 0 ? "[47d44a]+" + value : ("[f2100a]" + value)) + "[-]";
            tweenPos.SetOnFinished(delegate
            {
                lblValue.text = string.Empty;
            });
            tweenPos.PlayForward();
        }
        // An empty slot zeroes both bars, blanks the label and hides the cost.
        if (currentBox.Equipvo == null)
        {
            progressBar.value = 0;
            tempProgressBar.value = 0;
            lblProgressBar.text = string.Empty;
            spriteCost.SetActive(false);
            return;
        }
        spriteCost.SetActive(true);
        //铸造消耗计算
        int nextExp = currentValue;
        Item_equipData temp = currentBox.EquipData;
        // Cost is 20 per point of experience needed across levels. The current level always
        // counts, then each following level whose upgrade_exp the remaining preview still covers.
        // Example: upgrade_exp 100, preview 350, then levels needing 200 and 300 give 100*20 +
        // 200*20 = 6000, with 50 left over.
        int cost = currentBox.EquipData.upgrade_exp * 20;
        nextExp -= temp.upgrade_exp;
        temp = (Item_equipData)DATA.GetItemInFileById("item_equip", temp.next_level_id);
        // The walk ends when the leftover cannot pay the next level, or at the break on a level
        // with no next level.
        for (; currentBox.EquipData.next_level_id > 0
            && nextExp >= temp.upgrade_exp; temp = (Item_equipData)DATA.GetItemInFileById("item_equip", temp.next_level_id))
        {
            nextExp -= temp.upgrade_exp;
            cost += temp.upgrade_exp * 20;
            if (temp.next_level_id == 0)
                break;
        }

        lblCost.text = cost.ToString();
        // The solid bar shows stored experience and the temp bar shows the preview, both as
        // fractions of the current level's upgrade_exp. Example: stored 40, preview 90 and
        // upgrade_exp 100 give 0.4, 0.9 and "90/100".
        if (GlobalData.Strategosvo.EquipExpList.ContainsKey(currentBox.EquipData.type))
            progressBar.value = (float)GlobalData.Strategosvo.EquipExpList[currentBox.EquipData.type] / (float)currentBox.EquipData.upgrade_exp;
        else
            progressBar.value = 0;

        tempProgressBar.value = (float)currentValue / (float)currentBox.EquipData.upgrade_exp;

        lblProgressBar.text = currentValue + "/" + currentBox.EquipData.upgrade_exp;
        // Recording the drawn value makes the next call's delta relative to what is now on screen.
        oldValue = currentValue;
    }

    /// <summary>
    /// Lists the strengthen level against the player level's cap, then each nonzero attribute as
    /// the base model's value plus the gain of the current model.
    /// </summary>
    void UpdateEquipInfo()
    {
        if (currentBox.Equipvo == null || currentBox.Equipvo.itemModelId == 0)
        {
            lblName.text = string.Empty;
            lblInfo.text = string.Empty;
            return;
        }
        lblName.text = LS.StrWithCharp(currentBox.EquipItem.name);
        bool isBase = currentBox.EquipData.base_model_id == currentBox.EquipData.id;
        // The base model's data is read from the item_equip table unless the equipment already is
        // its base model.
        baseData = isBase ? currentBox.EquipData : (Item_equipData)DATA.GetItemInFileById("item_equip", currentBox.EquipData.base_model_id);
        Player_levelData levelData = (Player_levelData)DATA.GetItemInFileById("player_level", GlobalData.PlayerVo.Level);
        string tempString = LS.Str("strategos_qhdj")+"：" + currentBox.EquipData.level + "/" + levelData.max_strengthen_level;
        tempAttributeVo.SetData(baseData.attributes);
        int baseValue = (int)tempAttributeVo.GetAttributeValueVo(AttrEnums.LEGATK).GetTotalValue();
        int currentValue = (int)currentBox.GetAttrValue(AttrEnums.LEGATK).GetTotalValue();

        // Example: base attack 50 and current 80 on a non-base model show "50+30"; a base model
        // shows only its value.
        if (currentValue > 0)
            tempString += "\n" + LS.Str("strategos_gj") + "：" + baseValue + (isBase ? string.Empty : "[47d44a]+" + (currentValue - baseValue) + "[-]");

        baseValue = (int)tempAttributeVo.GetAttributeValueVo(AttrEnums.LEGDEF).GetTotalValue();
        currentValue = (int)currentBox.GetAttrValue(AttrEnums.LEGDEF).GetTotalValue();
        if (currentValue > 0)
            tempString += "\n" + LS.Str("strategos_fy") + "：" + baseValue + (isBase ? string.Empty : "[47d44a]+" + (currentValue - baseValue) + "[-]");

        baseValue = (int)tempAttributeVo.GetAttributeValueVo(AttrEnums.HOMEHP).GetTotalValue();
        currentValue = (int)currentBox.GetAttrValue(AttrEnums.HOMEHP).GetTotalValue();
        if (currentValue > 0)
            tempString += "\n" + LS.Str("homeHp") + "：" + baseValue + (isBase ? string.Empty : "[47d44a]+" + (currentValue - baseValue) + "[-]");

        // Growth values are stored as strings and parsed with the invariant culture, so a decimal
        // point parses the same in every locale. The gain is rounded to two decimals.
        float baseFvalue = float.Parse(currentBox.EquipData.attack_growth, System.Globalization.CultureInfo.InvariantCulture);
        if (baseFvalue > 0)
            tempString += "\n" + LS.Str("strategos_gjcz")
                + "：" + baseData.attack_growth + (isBase ? string.Empty : "[47d44a]+" + Math.Round(baseFvalue - float.Parse(baseData.attack_growth, System.Globalization.CultureInfo.InvariantCulture), 2) + "[-]");
        baseFvalue = float.Parse(currentBox.EquipData.defense_growth, System.Globalization.CultureInfo.InvariantCulture);
        if (baseFvalue > 0)
            tempString += "\n" + LS.Str("strategos_fycz")
                + "：" + baseData.defense_growth + (isBase ? string.Empty : "[47d44a]+" + Math.Round(baseFvalue - float.Parse(baseData.defense_growth, System.Globalization.CultureInfo.InvariantCulture), 2) + "[-]");
        lblInfo.text = tempString;
    }
    void InitBag()
    {
        List<ItemVo> items = GlobalData.ItemDataMng.GetItems(10, 7);
        if (items == null)
            return;
        int itemCount = items.Count;
        // The grid has at least 12 cells and is otherwise rounded up to a multiple of 6: 5 items
        // give 12, 13 give 18, and 18 give 18 through the exact-multiple case below.
        int gridLen = items.Count <= 12 ? 12 : (items.Count / 6 + 1) * 6;
        if (items.Count > 12 && items.Count % 6 == 0)
            gridLen = items.Count;

        // Each OrderBy re-sorts the whole sequence, and LINQ sorting is stable, so the last key
        // ranks first. Type 10 items come first, then items matching the current strengthen type,
        // then higher quality, then higher model id.
        items = items.OrderByDescending(i => i.itemModelId)//modelid
            .OrderByDescending(i => i.quality)//品阶
            .OrderBy(i => i.EquipType != GlobalData.Strategosvo.CurrentStrengthenType)
            .OrderBy(i => i.type != 10)//是否装备
            .ToList();
        ItemDataList.Clear();
        for (int i = 0; i < gridLen; i++)
            ItemDataList.Add(null);
        for (int i = 0; i < itemCount; i++)
        {
            ItemVo temp = items[i];
            if (temp == null)
                continue;
            // pos records each item's cell, so the cells follow the sorted order.
            temp.pos = i;
            ItemDataList[temp.pos] = temp;
        }
        if (gameObject.activeInHierarchy)
        {
            //装备
            GameObject item = NGUITools.AddChild(strengthenItemGrid.gameObject, strengthenItem.gameObject);
            item.SetActive(true);
            item.AddComponent<StrengthenItemControl>();
            strengthenItemGrid.SetData(ItemDataList, item);
        }
    }
  

    void UpdateStrengthenInfo()
    {
        // Clears the shared material selection and records the slot type before redrawing, so
        // materials chosen for another slot do not carry over.
        GlobalData.Strategosvo.StrengthenItems.Clear();
        GlobalData.Strategosvo.CurrentStrengthenType = currentBox.EquipData.type;
        var hasData = currentBox.Equipvo != null;
        // The shared flag, the button's enabled state and its tint all follow whether the slot
        // holds equipment.
        GameCommonValue.hasEquipData = hasData;
        btnStrengthen.enabled = hasData;
        btnStrengthenBg.color = hasData ? Color.white : Color.black;
        currentValue = 0;
        if (GlobalData.Strategosvo.EquipExpList.ContainsKey(currentBox.EquipData.type))
            currentValue = GlobalData.Strategosvo.EquipExpList[currentBox.EquipData.type];

        UpdateProgressValue();
        UpdateEquipInfo();
        InitBag();
    }


    /// <summary>
    /// One effect instance is created on first use, then reparented to whichever box needs it and
    /// reset to the parent's origin.
    /// </summary>
    public void ShowEffect(GameObject parGameObject)
    {

        if (transEffectZbqh03 == null)
        {
            transEffectZbqh03 = ResourceLoader.Instantiate("Effects/YT_pre/Effect_zbqh03", parGameObject).transform;
            EffectController controler = transEffectZbqh03.gameObject.AddComponent<EffectController>();
            controler.timer = 1;

        }
        else
        {
            transEffectZbqh03.parent = parGameObject.transform;
            transEffectZbqh03.localPosition = Vector3.zero;
        }
        NGUITools.SetActive(transEffectZbqh03.gameObject, true);
    }

    /// <summary>
    /// Releases the template reference and both message listeners taken in Initialize.
    /// </summary>
    protected override void Dispose()
    {
        base.Dispose();
        if (strategosItemAsset != null)
        {
            strategosItemAsset.ReleaseRef();
            strategosItemAsset = null;
        }
        Messenger.RemoveListener<byte>(StrategosModuleEvent.ADVANCED_DATA_RES.ToString(), UpdateStrengthenView);
        Messenger.RemoveListener<int>(StrategosModuleEvent.Strengthen_Exp_Change.ToString(), UpdateStrengthenExp);

    }

    /// <summary>
    /// View of one equipment slot: caches its child widgets along with the equipment data and
    /// attributes of what the slot holds.
    /// </summary>
    class EquipItemBox
    {
        public Transform transform;
        private UISprite spriteQuality;
        private UISprite spriteIcon;
        public UILabel lblLevel;
        public Item_equipData EquipData;
        public GameObject spriteSelected;
        public StrategosEquipVo Equipvo;
        public ItemVo EquipItem;
        AttributeVo AttrivVo = new AttributeVo();
        public EquipItemBox(Transform tran)
        {
            this.transform = tran;
            spriteQuality = transform.FindChild("Sprite_Quality").GetComponent<UISprite>();
            spriteSelected = transform.FindChild("Sprite_Selected").gameObject;
            spriteIcon = transform.FindChild("Sprite_Icon").GetComponent<UISprite>();
            lblLevel = transform.FindChild("Label_Level").GetComponent<UILabel>();
        }

        public void UpdateItemData(StrategosEquipVo equipvo)
        {
            // Equipvo is cleared first so an empty slot leaves it null, which the panel uses as
            // its empty test. EquipData becomes a blank record so reads of its fields still work.
            Equipvo = null;
            if (equipvo.itemModelId == 0)
            {
                spriteQuality.spriteName = Assets.Scripts.utils.GameColorUtils.GetIconSpriteNameByQuality((byte)ItemQualityType.White);
                lblLevel.text = string.Empty;
                spriteIcon.spriteName = string.Empty;
                EquipData = new Item_equipData();
                return;
            }
            this.Equipvo = equipvo;
            EquipItem = GlobalData.ItemDataMng.GetItemData(equipvo.itemModelId);
            SpriteProxy.SetSpriteProxy(spriteIcon,EquipItem.atlasType);
            spriteIcon.spriteName = EquipItem.icon.ToString();
            spriteQuality.spriteName = Assets.Scripts.utils.GameColorUtils.GetIconSpriteNameByQuality((byte)EquipItem.quality);
            EquipData = (Item_equipData)DATA.GetItemInFileById("item_equip", equipvo.itemModelId);
            //缩略符文显示0 级
            lblLevel.text = EquipData.level == 0 ? string.Empty : "[f5f04a]+" + EquipData.level + "[-]";
            AttrivVo.SetData(EquipData.attributes);
        }

        /// <summary>
        /// Reads an attribute from the equipment attributes loaded in UpdateItemData.
        /// </summary>
        public AttributeValueVo GetAttrValue(string type)
        {
            return AttrivVo.GetAttributeValueVo(type);
        }

        internal void Selected()
        {
            spriteSelected.SetActive(true);
        }

        internal void Unselected()
        {
            spriteSelected.SetActive(false);
        }
    }
}
