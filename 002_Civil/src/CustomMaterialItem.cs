/*
 * Lists one fort from the cruciata data for a resource position. UpdateInfo looks up the fort by
 * position and fills in its name, type and fight count, zone and closed marker. A click travels to
 * the position when that is allowed.
 */
using UnityEngine;

public class CustomMaterialItem : MonoBehaviour {
  private ResPos resPos;
  private UISprite itemIcon;
  private UILabel itemName;
  private UILabel itemType;
  private UILabel itemState;
  private UILabel itemLevel;
  private FortData fort;

  private void Awake() {
    this.itemIcon = base.transform.Find("Sprite_Icon").GetComponent<UISprite>();
    this.itemName = base.transform.Find("Label_Name").GetComponent<UILabel>();
    this.itemType = base.transform.Find("Label_Type").GetComponent<UILabel>();
    this.itemState = base.transform.Find("Label_State").GetComponent<UILabel>();
    this.itemLevel = base.transform.Find("Label_Level").GetComponent<UILabel>();
    UIEventListener.Get(base.gameObject).onClick += this.OnClickSelectCustom;
  }

  private void OnClickSelectCustom(GameObject go) {
    AudioManager.Play(AudioEnum.Audio_First_Window);
    // fort stays null when UpdateInfo found no fort for the position; such an entry has no zone
    // to travel to, so nothing happens.
    if (this.fort == null) {
      return;
    }
    // A closed fort plays a warning and shows error message 23. An open fort sends req_goto only
    // when its zone exists and is open; otherwise nothing happens.
    if (this.fort.state != FortState.closed) {
      ZoneData zoneByFortId = GlobalData.CruciataVO.GetZoneByFortId(this.resPos.Pos);
      if (zoneByFortId != null && zoneByFortId.isopen) {
        Messenger.Broadcast<ResPos>("req_goto", this.resPos);
      }
    } else {
      AudioManager.Play(AudioEnum.Audio_Warn_Tips);
      ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(23));
    }
  }

  public void UpdateInfo(ResPos pos) {
    this.resPos = pos;
    this.fort = GlobalData.CruciataVO.GetFrotById(this.resPos.Pos);
    if (this.fort != null) {
      this.itemIcon.spriteName = this.fort.icon.ToString();
      this.itemName.text = this.fort.name;
      // The type string is followed by fights and total; for example, 2 fights out of 5 gives
      // typeStr + "2/5".
      this.itemType.text = this.fort.typeStr + this.fort.fightCount + "/" + this.fort.count;
      // The localized state text appears only for closed forts.
      this.itemState.text = this.fort.state == FortState.closed ? LS.Str("file_cs_CustomMaterialItem_0") : string.Empty;
      this.itemLevel.text = this.fort.zoneName;
    }
  }
}
