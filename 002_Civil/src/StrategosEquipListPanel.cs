/*
 * Fills the equipment list for one slot of the current general when "showEquipList" arrives, and
 * fills it again on EQUIP_UPDATE for that slot. ShowList stores the slot and shows the worn piece
 * and the take-off button. It then keeps the bag's equipment of that slot type whose
 * EquipStrategosId is 0 or less, that is not the piece worn here and whose level limit the general
 * meets. It builds one row per piece from a hidden template. Clicks only send equip or uninstall
 * requests through StrategosDataModel, and the list is redrawn when EQUIP_UPDATE comes back.
 */
using System.Collections.Generic;
using System.Linq;
using Assets.Scripts.utils;
using Civil.Data.Strategos;
using UnityEngine;

/// <summary>
/// The equipment that fits one slot of the current general ("showEquipList" gives the slot):
/// what the slot wears, with a button to take it off, and the bag's pieces the general may wear,
/// strongest first, each put on with a click. The list redraws when the slot changes
/// (StrategosModuleEvent.EQUIP_UPDATE).
/// </summary>
public class StrategosEquipListPanel : JallavanDialogBase
{
    private UILabel lblTitle;
    private UILabel lblWorn;
    private UILabel lblEmpty;
    private GameObject btnTakeOff;
    private GameObject btnOutPut;
    private GameObject btnClose;
    private UIGrid grid;
    private GameObject itemTemplate;
    /// <summary>
    /// The slot from the last ShowList; it decides which EQUIP_UPDATE events redraw the list and
    /// which slot the equip, take-off and output actions use.
    /// </summary>
    private byte slot;
    /// <summary>
    /// Kept in grid row order; OnClickEquip indexes it by the number in a row's name, so it must
    /// stay as ShowList left it until the next redraw.
    /// </summary>
    private readonly List<ItemVo> candidates = new List<ItemVo>();

    protected override void Initialize()
    {
        base.Initialize();
        lblTitle = Find("Label_Title") as UILabel;
        lblWorn = Find("Label_Worn") as UILabel;
        lblEmpty = Find("Label_Empty") as UILabel;
        btnTakeOff = Find("Button_TakeOff") as GameObject;
        btnOutPut = Find("Button_OutPut") as GameObject;
        btnClose = Find("Button_Close") as GameObject;
        grid = Find("Grid_Equip") as UIGrid;
        itemTemplate = Find("EquipItem") as GameObject;
        // The template stays hidden under the panel; only its copies are shown as rows.
        itemTemplate.SetActive(false);
        lblTitle.text = LS.Str("strategos_equip_list");
        UIEventListener.Get(btnTakeOff).onClick = OnClickTakeOff;
        UIEventListener.Get(btnOutPut).onClick = OnClickOutPut;
        UIEventListener.Get(btnClose).onClick = Close;
        Messenger.AddListener<byte>("showEquipList", ShowList);
        Messenger.AddListener<byte>(StrategosModuleEvent.EQUIP_UPDATE.ToString(), OnEquipUpdate);
    }

    protected override void Dispose()
    {
        base.Dispose();
        // Removes both listeners that Initialize added, so broadcasts no longer reach a disposed
        // panel.
        Messenger.RemoveListener<byte>("showEquipList", ShowList);
        Messenger.RemoveListener<byte>(StrategosModuleEvent.EQUIP_UPDATE.ToString(), OnEquipUpdate);
    }

    private StrategosItemVO Strategos
    {
        get { return GlobalData.Strategosvo.CurrentStrategos; }
    }

    private void ShowList(byte index)
    {
        slot = index;
        // StrategosEquips is indexed by the broadcast byte, so the byte must be a valid slot index
        // of the current general.
        StrategosEquipVo equip = Strategos.StrategosEquips[slot];
        bool wears = equip.Id != 0;
        btnTakeOff.SetActive(wears);
        lblWorn.text = wears ? LS.StrWithCharp(GlobalData.ItemDataMng.GetItemData(equip.itemModelId).name) : string.Empty;

        candidates.Clear();
        candidates.AddRange(GlobalData.ItemDataMng.GetEquipsByType(slot)
            .Where(i => i.EquipStrategosId <= 0 && i.itemId != equip.Id && i.use_limit_level <= Strategos.Level));
        lblEmpty.gameObject.SetActive(candidates.Count == 0);
        lblEmpty.text = candidates.Count == 0 ? LS.Str("strategos_equip_none") : string.Empty;
        // The output button is offered only when nothing in the bag fits the slot.
        btnOutPut.SetActive(candidates.Count == 0);

        // Rows from the previous call are removed before the new ones are built.
        GameObjectUtility.ClearChildGameObject(grid.gameObject, true);
        for (int i = 0; i < candidates.Count; i++)
        {
            ItemVo item = candidates[i];
            GameObject row = NGUITools.AddChild(grid.gameObject, itemTemplate);
            // Row 2 is named EquipItem2; OnClickEquip strips the prefix and parses 2 back.
            row.name = "EquipItem" + i;
            row.SetActive(true);
            UISprite quality = row.transform.Find("Sprite_Quality").GetComponent<UISprite>();
            UISprite icon = row.transform.Find("Sprite_Icon").GetComponent<UISprite>();
            UILabel name = row.transform.Find("Label_Name").GetComponent<UILabel>();
            SpriteProxy.SetSpriteProxy(icon, item.atlasType);
            icon.spriteName = item.icon.ToString();
            quality.spriteName = GameColorUtils.GetIconSpriteNameByQuality((byte)item.quality);
            name.text = LS.StrWithCharp(item.name);
            UIEventListener.Get(row).onClick = OnClickEquip;
        }
        grid.Reposition();
    }

    private void OnClickEquip(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Button_Click);
        ItemVo item = candidates[int.Parse(go.name.Substring("EquipItem".Length))];
        // This only sends a request; the list changes when EQUIP_UPDATE for this slot arrives.
        StrategosDataModel.Instance.CG_STRATEGOS_EQUIP(Strategos.StrategosId, item.itemId, slot);
    }

    private void OnClickTakeOff(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Button_Click);
        StrategosDataModel.Instance.CG_STRATEGOS_EQUIP_UNINSTALL(Strategos.StrategosId, slot);
    }

    private void OnClickOutPut(GameObject go)
    {
        // Closes this panel first, then asks for the output view of the same slot.
        Close();
        Messenger.Broadcast<byte>("StrategosEquip_OutPut", slot);
    }

    private void OnEquipUpdate(byte pos)
    {
        // Updates for other slots, or those that come while the panel is hidden, are ignored.
        if (pos == slot && gameObject.activeInHierarchy)
        {
            ShowList(slot);
        }
    }
}
