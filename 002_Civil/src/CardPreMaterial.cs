/*
 * Shows one material slot for a card: an item icon inside a shared common-item frame, a "+" marker
 * and a status label. UpdateInfo must run first, because it loads itemVo, which the click handler
 * and PlayEffect both read. UpdateInfo also sets itemState, which isCanEquip checks and the click
 * broadcast passes on. The slot's GameObject name is parsed as an integer and used as its
 * position, both when asking the card whether the item is taken and when matching effect events.
 * The UPDATE_VIEW_SUCCESS listener added in Awake is removed in OnDestroy.
 */
using Civil.Const;
using Civil.Data;
using Civil.Data.Card;
using UnityEngine;

public class CardPreMaterial : MonoBehaviour {
  private UISprite spriteIcon;
  private UISprite spriteAdd;
  private UISprite spriteBg;
  private UISprite spriteQuailty;
  private UILabel labelInfo;
  private CardVO cardVo;
  private ItemVo itemVo;
  private GameObject CommonItem;
  private UISpriteAnimation spriteAnimation;
  private bool isTake;
  private float alphaValue = 0.7f;

  /// <summary>
  /// Stays -1 until UpdateInfo runs. After that, 2 means the player owns the item; otherwise it
  /// holds the CalItemState result, which this class handles as -1, 0 or 1.
  /// </summary>
  public int itemState = -1;

  private readonly string yellowAdd = "bth-jiahao";
  private readonly string greenAdd = "bth-jiahao";

  private void Awake() {
    this.CommonItem = Civil.CommonItem.CivilCommonItem.AddCommonItem(base.transform.gameObject, new Vector2(0f, 0f));
    this.labelInfo = base.transform.Find("Label_Info").GetComponent<UILabel>();
    this.spriteAdd = base.transform.Find("Sprite_Add").GetComponent<UISprite>();
    this.spriteBg = this.CommonItem.transform.Find("Sprite_IconBg").GetComponent<UISprite>();
    this.spriteIcon = this.CommonItem.transform.Find("Sprite_Icon").GetComponent<UISprite>();
    this.spriteQuailty = this.CommonItem.transform.Find("Sprite_Quality").GetComponent<UISprite>();
    this.spriteAnimation = base.transform.Find("CardPreMater_Sprite_Effect").GetComponent<UISpriteAnimation>();
    // spriteBg belongs to the common item added just above, and this slot keeps that background
    // hidden.
    this.spriteBg.gameObject.SetActive(false);
    UIEventListener.Get(this.CommonItem.gameObject).onClick = this.OnClickItem;
    Messenger.AddListener(CardSystemEvent.UPDATE_VIEW_SUCCESS.ToString(), this.PlayEffect);
  }

  private void OnDestroy() {
    Messenger.RemoveListener(CardSystemEvent.UPDATE_VIEW_SUCCESS.ToString(), this.PlayEffect);
  }

  private void OnClickItem(GameObject go) {
        if (GlobalData.FunctionOpenVO.GetState(EFunctions.CardEquip)) {
            // Taken slots ignore clicks. Other slots send the model id, the state and the slot
            // position, the same three values that TroopPreMaterialInfoManager.UpdateInfo takes.
            if (!isTake) {
                AudioManager.Play(AudioEnum.Audio_Tips_Window);
                Messenger.Broadcast(CardSystemEvent.SHOW_PREMATERIAL_INFO.ToString(), itemVo.itemModelId, itemState, int.Parse(name));
            }
        } else {
            ApplicationGlobal.tooltip.TooltipErrorMessage(GlobalData.FunctionOpenVO.NotOpenTips(EFunctions.CardEquip));
        }
  }

  /// <summary>
  /// Runs for every slot on each UPDATE_VIEW_SUCCESS. Only the slot whose item model id and
  /// position both match plays the animation, and CloseEffect hides it again 0.5 seconds later.
  /// </summary>
  private void PlayEffect(object itemModule, object pos) {
    int num = int.Parse(this.name);
    if (((int) itemModule).Equals(this.itemVo.itemModelId)) {
      if (((int) pos).Equals(num)) {
        this.spriteAnimation.gameObject.SetActive(true);
        this.spriteAnimation.ResetToBeginning();
        this.spriteAnimation.Play();
        base.Invoke("CloseEffect", 0.5f);
      }
    }
  }

  private void CloseEffect() {
    this.spriteAnimation.gameObject.SetActive(false);
  }

  public bool isCanEquip() {
    // True for state 1 and for state 2, the owned case.
    return this.itemState >= 1;
  }

    public void UpdateInfo(int itemModuleId, CardVO vo){
    // A null card leaves the slot exactly as it was.
    if (vo == null) {
      return;
    }
    this.cardVo = vo;
    this.itemVo = GlobalData.ItemDataMng.GetItemData(itemModuleId);
    SpriteProxy.SetSpriteProxy(this.spriteIcon, this.itemVo.atlasType);
    this.isTake = this.cardVo.ItemIsTake(this.itemVo.itemModelId, int.Parse(this.name));
    // A taken item shows full colour, its own quality frame and no label. An untaken one is tinted
    // black at alphaValue, giving (0, 0, 0, 0.7), and uses the quality 1 frame.
    if (this.isTake) {
      this.spriteIcon.color = Color.white;
      this.spriteIcon.color = new Color(this.spriteIcon.color.r, this.spriteIcon.color.g, this.spriteIcon.color.b, 1f);
      this.spriteAdd.gameObject.SetActive(false);
      this.labelInfo.text = string.Empty;
      this.spriteQuailty.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6((byte) this.itemVo.quality);
    } else {
      this.spriteIcon.color = Color.black;
      this.spriteIcon.color = new Color(this.spriteIcon.color.r, this.spriteIcon.color.g, this.spriteIcon.color.b, this.alphaValue);
      this.spriteQuailty.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6(1);
      int itemNumByModelId = GlobalData.ItemDataMng.GetItemNumByModelId(this.itemVo.itemModelId);
      // The item is owned but not taken, so the slot shows green text and the "+" marker, and the
      // state is 2.
      if (itemNumByModelId > 0) {
        this.labelInfo.text = Util.Instance.GetStringColor(LS.Str("file_cs_CardPreMaterial_0"), ColorType.Green);
        this.spriteAdd.spriteName = this.greenAdd;
        this.spriteAdd.gameObject.SetActive(true);
        this.itemState = 2;
      } else {
                this.itemState = Util.Instance.CalItemState(itemModuleId, 1);
                // Short-circuits so CanObtain is skipped for state 1. Its result is read only in
                // case 0, where it picks red text with a different string instead of the yellow
                // one.
                bool canObtain = this.itemState != 1 && this.CanObtain(itemModuleId);
        switch (this.itemState) {
          case -1:
            this.labelInfo.text = Util.Instance.GetStringColor(LS.Str("file_cs_CardPreMaterial_1"), ColorType.Yellow);
            this.spriteAdd.gameObject.SetActive(false);
            break;
          case 0:
            this.labelInfo.text = Util.Instance.GetStringColor(LS.Str(canObtain ? "file_cs_CardPreMaterial_4" : "file_cs_CardPreMaterial_1"), canObtain ? ColorType.Red : ColorType.Yellow);
            this.spriteAdd.gameObject.SetActive(false);
            break;
          case 1:
            this.labelInfo.text = Util.Instance.GetStringColor(LS.Str("file_cs_CardPreMaterial_3"), ColorType.Yellow);
            this.spriteAdd.gameObject.SetActive(true);
            break;
        }

        this.spriteAdd.spriteName = this.yellowAdd;
      }
    }
    this.spriteIcon.spriteName = this.itemVo.icon.ToString();
    // Wraps whatever text the branches left in white, including the empty text of a taken item.
    this.labelInfo.text = Util.Instance.GetStringColor(this.labelInfo.text, ColorType.White);
  }

  /// <summary>
  /// Looks up the item's row in "card_find_equip" and returns false in any of these cases: the row
  /// is missing; the player level or VIP level is below the row's minimum; cityId is set and that
  /// city dungeon is not passed; or channelId is set and its BigSail city is missing or in state 0.
  /// </summary>
  private bool CanObtain(int itemModuleId) {
    object itemInFileById = DATA.GetItemInFileById("card_find_equip", itemModuleId);
    if (itemInFileById == null) {
      return false;
    }
    Card_find_equipData data = (Card_find_equipData) itemInFileById;
    if (GlobalData.PlayerVo.Level < data.level || GlobalData.VipMng.CurrentVipLevel < data.vip) {
      return false;
    }
    if (data.cityId > 0 && !GlobalData.CitySystemVo.isPassCityDungeon(data.cityId)) {
      return false;
    }
    if (data.channelId > 0) {
      Civil.Data.BigSail.BigSailCityVO bigSailCityVO = GlobalData.BigSailVO.CityInfo(data.channelId);
      if (bigSailCityVO == null || bigSailCityVO.state == 0) {
        return false;
      }
    }
    return true;
  }
}
