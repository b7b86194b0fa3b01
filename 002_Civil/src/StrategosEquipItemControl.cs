/*
 * Draws one equipment slot from a StrategosEquipVo and routes its click. OnSetItemData sets the
 * lock, add and better markers from State. When a model id is set, it also looks the piece up in
 * the item data and in the item_equip table to get its icon, quality frame and +level label.
 * OnClickItem uses the same stored equipvo: a locked slot gives an error tip, an empty slot in
 * state Nothing broadcasts StrategosEquip_OutPut, and any other slot broadcasts StratogesEquipList
 * with its index.
 */
using Assets.Scripts.utils;
using UnityEngine;

/// <summary>
/// One equipment slot of the general shown in StrategosPanel (its EquipGrid's item, data a
/// StrategosEquipVo). A locked slot tells the level it opens at; a slot that wears something, or
/// could, asks the panel for the equipment list; an empty slot with nothing to wear asks for where
/// such equipment is found.
/// </summary>
public class StrategosEquipItemControl : BaseCustomItem
{
    private UISprite spriteQuality;
    private UISprite spriteIcon;
    private UILabel lblLevel;
    private GameObject spriteLock;
    private UILabel lblLock;
    private GameObject spriteAdd;
    private GameObject spriteBetter;
    /// <summary>
    /// Kept from the last OnSetItemData so a click acts on the slot now shown; while it is null,
    /// clicks do nothing.
    /// </summary>
    private StrategosEquipVo equipvo;

    protected override void Awake()
    {
        base.Awake();
        spriteQuality = transform.Find("Sprite_Quality").GetComponent<UISprite>();
        spriteIcon = transform.Find("Sprite_Icon").GetComponent<UISprite>();
        lblLevel = transform.Find("Label_Level").GetComponent<UILabel>();
        spriteLock = transform.Find("Sprite_Lock").gameObject;
        lblLock = transform.Find("Sprite_Lock/Label_Lock").GetComponent<UILabel>();
        spriteAdd = transform.Find("Sprite_Add").gameObject;
        spriteBetter = transform.Find("Sprite_Better").gameObject;
        UIEventListener.Get(gameObject).onClick = OnClickItem;
    }

    public override void OnSetItemData(int index, object obj)
    {
        base.OnSetItemData(index, obj);
        equipvo = obj as StrategosEquipVo;
        if (equipvo == null)
        {
            return;
        }
        bool locked = equipvo.State == (byte)StrategosEquipState.Lock;
        spriteLock.SetActive(locked);
        // The label is cleared for an open slot so that text from an earlier locked slot does not
        // stay.
        lblLock.text = locked ? string.Format(LS.Str("strategos_equip_open"), equipvo.OpenLv) : string.Empty;
        spriteAdd.SetActive(equipvo.State == (byte)StrategosEquipState.CanEquipNoExist);
        spriteBetter.SetActive(equipvo.State == (byte)StrategosEquipState.Better);
        // Model id 0 means nothing is worn: the slot gets a white frame, a blank icon and no level
        // text.
        if (equipvo.itemModelId == 0)
        {
            spriteQuality.spriteName = GameColorUtils.GetIconSpriteNameByQuality((byte)ItemQualityType.White);
            spriteIcon.spriteName = string.Empty;
            lblLevel.text = string.Empty;
            return;
        }
        ItemVo item = GlobalData.ItemDataMng.GetItemData(equipvo.itemModelId);
        SpriteProxy.SetSpriteProxy(spriteIcon, item.atlasType);
        spriteIcon.spriteName = item.icon.ToString();
        spriteQuality.spriteName = GameColorUtils.GetIconSpriteNameByQuality((byte)item.quality);
        Item_equipData data = (Item_equipData)DATA.GetItemInFileById("item_equip", equipvo.itemModelId);
        // A missing table row or level 0 gives no label; level 3 shows as +3 inside the colour
        // tags [f5f04a]...[-].
        lblLevel.text = data == null || data.level == 0 ? string.Empty : "[f5f04a]+" + data.level + "[-]";
    }

    private void OnClickItem(GameObject go)
    {
        // When GlobalData.Strategosvo marks the general as a friend's, a click does nothing, not
        // even the sound.
        if (equipvo == null || GlobalData.Strategosvo.IsFriend)
        {
            return;
        }
        AudioManager.Play(AudioEnum.Audio_Button_Click);
        if (equipvo.State == (byte)StrategosEquipState.Lock)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(string.Format(LS.Str("strategos_equip_open"), equipvo.OpenLv));
            return;
        }
        // Both checks must hold, so a slot that wears a piece opens the list even when its State
        // is Nothing.
        if (equipvo.Id == 0 && equipvo.State == (byte)StrategosEquipState.Nothing)
        {
            Messenger.Broadcast<byte>("StrategosEquip_OutPut", equipvo.Index);
            return;
        }
        Messenger.Broadcast<byte>("StratogesEquipList", equipvo.Index);
    }
}
