/*
 * Shows one material needed for a compound: its icon, its quality frame and an owned/required
 * count. A click broadcasts SHOW_MATERIAL_INFO with the item's model id, so UpdateInfo must have
 * set the item first.
 */
using Civil.Data.Card;
using UnityEngine;

public class CompoundMaterialItem : MonoBehaviour {
  private ItemVo itemVo;
  private UILabel labelInfo;
  private UISprite spriteQuality;
  private UISprite spriteIcon;

  private void Awake() {
    this.spriteQuality = base.transform.Find("Sprite_Main_Material_Frame").GetComponent<UISprite>();
    this.spriteIcon = base.transform.Find("Sprite_Main_Material_Icon").GetComponent<UISprite>();
    this.labelInfo = base.transform.Find("Label_Main_Material_Info").GetComponent<UILabel>();
    UIEventListener.Get(base.gameObject).onClick += this.OnClickItem;
  }

  private void OnClickItem(GameObject go) {
    AudioManager.Play(AudioEnum.Audio_Tips_Window);
    Messenger.Broadcast<int>(CardSystemEvent.SHOW_MATERIAL_INFO.ToString(), this.itemVo.itemModelId);
  }

  public void UpdateInfo(int itemModuleId, int consumeCount) {
    ItemVo itemData = GlobalData.ItemDataMng.GetItemData(itemModuleId);
    this.itemVo = itemData;
    this.spriteIcon.spriteName = this.itemVo.icon.ToString();
    SpriteProxy.SetSpriteProxy(this.spriteIcon, itemData.atlasType);
    int itemNumByModelId = GlobalData.ItemDataMng.GetItemNumByModelId(this.itemVo.itemModelId);
    string str = itemNumByModelId.ToString();
    // Only the owned number is coloured. Owning 3 of 5 gives a red "3" followed by "/5", while
    // owning 5 or more makes the number green.
    if (itemNumByModelId >= consumeCount) {
      str = Util.Instance.GetStringColor(str, ColorType.Green);
    } else {
      str = Util.Instance.GetStringColor(str, ColorType.Red);
    }
    this.labelInfo.text = string.Format("{0}/{1}", str, consumeCount);
    // The frame sprite depends on both the item's quality and its type.
    this.spriteQuality.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte) this.itemVo.quality, this.itemVo.type);
  }
}
