/*
 * Shows a skill's frame and icon. Holding a press broadcasts the description built from the skill
 * id, and releasing broadcasts the matching close event, so the popup lasts only as long as the
 * press.
 */
using Civil.Data.Card;
using UnityEngine;

public class CardPreSkill : MonoBehaviour {
  private UISprite skillQuality;
  private UISprite skilIcon;
  private Strategos_skillData skillData;

  private void Awake() {
    this.skillQuality = base.transform.Find("Sprite_Frame").GetComponent<UISprite>();
    this.skilIcon = base.transform.Find("Sprite_Icon").GetComponent<UISprite>();
    UIEventListener.Get(base.gameObject).onPress += this.OnPressSkillIcon;
  }

  private void OnPressSkillIcon(GameObject go, bool state) {
    if (state) {
      AwardVo state2 = Util.Instance.PackageSkillAward(this.skillData.id);
      Messenger.Broadcast<AwardVo>(AwardEvent.GXD_AWARD_DISCRIPTION.ToString(), state2);
    } else {
      Messenger.Broadcast(AwardEvent.GXD_AWARD_DISCRIPTION_CLOSE.ToString());
    }
  }
}
