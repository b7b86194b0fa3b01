/*
 * Shows details for one material in a popup: icon, quality frame, name, owned count, description,
 * attribute text, level limit and a button caption. Awake caches the widgets and hides the object.
 * UpdateInfo shows the popup, stores the item, state and position, and fills every widget. The
 * parameterless UpdateInfo repeats this with the stored values, and the state code from -1 to 2
 * chooses the button caption.
 */
using Civil.Const;
using Civil.Data.Card;
using UnityEngine;

public class TroopPreMaterialInfoManager : MonoBehaviour {
  private int itemState;
  private int itemPos;
  private UISprite spriteBg;
  private UISprite itemMaterialIcon;
  private UISprite itemMaterialQuality;
  private UILabel itemMatrialName;
  private UILabel itemMaterialOwn;
  private UILabel itemMaterialInfo;
  private UILabel itemMaterialArr;
  private UILabel takeLevel;
  private UILabel compoundTex;
  private BoxCollider boxBg;
  private UIButton btnCompound;
  private ItemVo itemVo;

  private void InitUi() {
    this.spriteBg = base.transform.Find("Sprite_MaterialInfo_BG").GetComponent<UISprite>();
    // This background collider is enabled again on every UpdateInfo.
    this.boxBg = this.spriteBg.GetComponent<BoxCollider>();
    this.itemMaterialIcon = base.transform.Find("Sprite_MaterialInfo_Icon").GetComponent<UISprite>();
    this.itemMaterialQuality = base.transform.Find("Sprite_MaterialInfo_Frame0").GetComponent<UISprite>();
    this.itemMatrialName = base.transform.Find("Label_MaterialInfo_Name").GetComponent<UILabel>();
    this.itemMaterialOwn = base.transform.Find("Label_MaterialInfo_Own").GetComponent<UILabel>();
    this.itemMaterialInfo = base.transform.Find("Label_MaterialInfo_Info").GetComponent<UILabel>();
    this.itemMaterialArr = base.transform.Find("Label_MaterialInfo_Arr").GetComponent<UILabel>();
    this.takeLevel = base.transform.Find("Label_MaterialInfo_Level").GetComponent<UILabel>();
    this.btnCompound = base.transform.Find("Button_MaterialInfo_Compound").GetComponent<UIButton>();
    this.compoundTex = this.btnCompound.transform.Find("Label").GetComponent<UILabel>();
    UIEventListener.Get(this.btnCompound.gameObject).onClick += this.OnClickBtnCompound;
  }

  private void OnClickBtnCompound(GameObject go) {
  }

  private void InitEvent() {
  }

  private void RemoveEvent() {
  }

  public void UpdateInfo(int itemModelId, int itemState, int itemPos) {
    this.itemState = itemState;
    this.itemPos = itemPos;
    // Shows the popup before filling it, so the first UpdateInfo is also what makes it visible.
    NGUITools.SetActive(base.gameObject, true);
    this.boxBg.enabled = true;
    this.itemVo = GlobalData.ItemDataMng.GetItemData(itemModelId);
    this.itemMaterialIcon.spriteName = this.itemVo.icon.ToString();
    this.itemMaterialQuality.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV5((byte) this.itemVo.quality);
    this.itemMatrialName.text = Util.Instance.GetColorByQuality(this.itemVo.name, (byte) this.itemVo.quality);
    // The owned count is always red, whatever its value, and is inserted into a localized format
    // string.
    this.itemMaterialOwn.text = string.Format(LS.Str("file_cs_TroopPreMaterialInfoManager_0"), Util.Instance.GetStringColor(GlobalData.ItemDataMng.GetItemNumByModelId(this.itemVo.itemModelId).ToString(), ColorType.Red));
    this.itemMaterialInfo.text = this.itemVo.info;
    // Shows the item's equipment attribute text in green.
    this.itemMaterialArr.text = Util.Instance.GetStringColor(GlobalData.ItemDataMng.GetItemEquitById(this.itemVo.itemModelId).GetStrDate(null), ColorType.Green);
    this.takeLevel.text = this.itemVo.use_limit_level.ToString();
    this.UpdateBtnState();
  }

  public void UpdateInfo() {
    // Needs an earlier call with arguments, because itemVo is null before that.
    this.UpdateInfo(this.itemVo.itemModelId, this.itemState, this.itemPos);
  }

  public void UpdateBtnState() {
    // Owning the item overrides the state, so any owned count gives caption _1. Otherwise state -1
    // gives _2, states 0 and 1 give _3, and state 2 gives _1; any other state leaves the caption
    // unchanged.
    int itemNumByModelId = GlobalData.ItemDataMng.GetItemNumByModelId(this.itemVo.itemModelId);
    if (itemNumByModelId > 0) {
      this.compoundTex.text = LS.Str("file_cs_TroopPreMaterialInfoManager_1");
    } else if (this.itemState == -1) {
      this.compoundTex.text = LS.Str("file_cs_TroopPreMaterialInfoManager_2");
    } else if (this.itemState == 0) {
      this.compoundTex.text = LS.Str("file_cs_TroopPreMaterialInfoManager_3");
    } else if (this.itemState == 1) {
      this.compoundTex.text = LS.Str("file_cs_TroopPreMaterialInfoManager_3");
    } else if (this.itemState == 2) {
      this.compoundTex.text = LS.Str("file_cs_TroopPreMaterialInfoManager_1");
    }
  }

  private void Awake() {
    this.InitUi();
    this.InitEvent();
    // Starts hidden until UpdateInfo is called.
    NGUITools.SetActive(base.gameObject, false);
  }

  private void OnDestroy() {
    this.RemoveEvent();
  }
}
