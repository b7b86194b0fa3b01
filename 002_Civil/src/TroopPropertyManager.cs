/*
 * Fills a scrollable property panel for a card. It shows stats as "+value" texts, three five-star
 * rows for attack speed, attack distance and move speed, a row of skill slots, the troop-type icon
 * and the card's score. UpdateProperty sets all of these. PlayTween refreshes only attack, hp and
 * crit with a scale pulse, and CardScore refreshes the score with a pulse and stores it in the
 * score field; each of these returns early on a null card. InitUi runs in Awake and caches every
 * widget, and OnEnable resets the scroll view each time the panel shows.
 */
using System.Collections.Generic;
using Civil.Const;
using Civil.Data.Card;
using UnityEngine;

public class TroopPropertyManager : MonoBehaviour {
  /// <summary>
  /// Set only by CardScore, to the card's CardSword value.
  /// </summary>
  public int score;
  private int cardAspd;
  private int cardAsdis;
  private int cardSpeed;
  private UISprite[] atkSdStart;
  private UISprite[] speedStart;
  private UISprite[] atkSpeedStart;
  private UISprite troopTypeIcon;
  private GameObject skillObj;
  private UILabel hpTex;
  private UILabel atkTex;
  private UILabel critTex;
  private UILabel infoTex;
  private UILabel cardScoreTex;
    private UILabel cardPreHpTips;
    private UILabel cardPreAtkTips;
    private UILabel cardPreCriticalTips;
    private UILabel cardPreTroopDesc;
    private UILabel critialHarmTipsTex;
    private UILabel critialHarmValue;
    private UILabel avoidenceTipsTex;
    private UILabel avoidenceValue;
    private UILabel missTipsTex;
    private UILabel missValue;
    private UILabel lblCriticalHarm;
    private UILabel lblAvoidence;
    private UILabel lblMiss;
    private UILabel lblSpeed;
    private UILabel lblAsais;
    private UILabel lblAspd;
    private Transform transformSkill;
  private UIScrollView scrollviewProperty;
  private List<TroopSkill> listTroopSkill;

  private void InitUi() {
    Transform transform = base.transform;
    this.scrollviewProperty = transform.GetComponent<UIScrollView>();
    this.hpTex = transform.Find("Label_Panel_CardPre_Hp").GetComponent<UILabel>();
    this.atkTex = transform.Find("Label_Panel_CardPre_ATK").GetComponent<UILabel>();
    this.critTex = transform.Find("Label_Panel_CardPre_Critical").GetComponent<UILabel>();
    this.infoTex = transform.Find("Label_Panel_CardPre_Info").GetComponent<UILabel>();
    // The score label is found on the parent, outside this scroll view.
    this.cardScoreTex = transform.parent.Find("Label_Panel_CardPre_Tips").GetComponent<UILabel>();
    this.troopTypeIcon = transform.Find("Sprite_Type_Bg/Troop_Type").GetComponent<UISprite>();
        this.critialHarmValue = transform.Find("Label_Panel_CardPre_Critical_Harm_Tips").GetComponent<UILabel>();
        this.avoidenceValue = transform.Find("Label_Panel_CardPre_Avoidence_Tips").GetComponent<UILabel>();
        this.missValue = transform.Find("Label_Panel_CardPre_Miss_Tips").GetComponent<UILabel>();

        // Template for the skill slots; UpdateTroopSkill clones it under Skills.
        this.skillObj = transform.Find("TroopSkill").gameObject;
    this.transformSkill = transform.Find("Skills");


        cardPreHpTips = transform.Find("Label_Panel_CardPre_Hp_Tips").GetComponent<UILabel>();
        cardPreAtkTips = transform.Find("Label_Panel_CardPre_ATK_Tips").GetComponent<UILabel>();
        cardPreCriticalTips = transform.Find("Label_Panel_CardPre_Critical_Tips").GetComponent<UILabel>();
        cardPreTroopDesc = transform.Find("Label_Panel_CardPre_TroopRestrain").GetComponent<UILabel>();
        critialHarmTipsTex = transform.Find("Label_Panel_CardPre_Critical_Harm").GetComponent<UILabel>();
        avoidenceTipsTex = transform.Find("Label_Panel_CardPre_Avoidence").GetComponent<UILabel>();
        missTipsTex = transform.Find("Label_Panel_CardPre_Miss").GetComponent<UILabel>();

        this.lblCriticalHarm = transform.Find("Label_Panel_CardPre_Critical_Harm").GetComponent<UILabel>();
        lblCriticalHarm.text = LS.Str("ex_bingying_baoshang");
        this.lblAvoidence = transform.Find("Label_Panel_CardPre_Avoidence").GetComponent<UILabel>();
        lblAvoidence.text = LS.Str("ex_bingying_mianshanglv");
        this.lblMiss = transform.Find("Label_Panel_CardPre_Miss").GetComponent<UILabel>();
        lblMiss.text = LS.Str("ex_bingying_shanbilv");
        this.lblSpeed = transform.Find("Label_Panel_CardPre_Speed_Tips").GetComponent<UILabel>();
        lblSpeed.text = LS.Str("ex_bingying_yidongsudu");
        this.lblAsais = transform.Find("Label_Panel_CardPre_ASDIS_Tips").GetComponent<UILabel>();
        lblAsais.text = LS.Str("ex_bingying_gongjijuli");
        this.lblAspd = transform.Find("Label_Panel_CardPre_ASPD_Tips").GetComponent<UILabel>();
        lblAspd.text = LS.Str("ex_bingying_gongjisudu");

        // Each row holds five stars, found by the names Sprite_Star0 to Sprite_Star4.
        this.atkSdStart = new UISprite[5];
    for (int i = 0; i < 5; i++) {
      this.atkSdStart[i] = transform.Find("ASDIS_Stars/Sprite_Star" + i).GetComponent<UISprite>();
    }

    this.atkSpeedStart = new UISprite[5];
    for (int j = 0; j < 5; j++) {
      this.atkSpeedStart[j] = transform.Find("ASPD_Stars/Sprite_Star" + j).GetComponent<UISprite>();
    }

    this.speedStart = new UISprite[5];
    for (int k = 0; k < 5; k++) {
      this.speedStart[k] = transform.Find("Speed_Stars/Sprite_Star" + k).GetComponent<UISprite>();
    }

        this.cardPreHpTips.text = LS.Str("troop_hp");
        this.cardPreAtkTips.text = LS.Str("troop_atk");
        this.cardPreCriticalTips.text = LS.Str("troop_crit");
        this.cardPreTroopDesc.text = LS.Str("troop_explain");
  }

  public void UpdateProperty(CardVO cardVo) {
    if (cardVo == null) {
      return;
    }

        // The three extra stats are summed with argument 0, and hp, attack and crit below with
        // argument 1. All the percentages shown are fractions multiplied by 100 with a percent
        // sign added.
        critialHarmValue.text = "+" + cardVo.SumCTHM(0) * 100 + "%";
        avoidenceValue.text = "+" + cardVo.SumDRPT(0) * 100 + "%";
        missValue.text = "+" + cardVo.SumDG(0) * 100 + "%";
        this.hpTex.text = "+" + cardVo.SumHp(1);
    this.atkTex.text = "+" + cardVo.SumAtk(1);
        // For example, a SumCrit of 0.25 is shown as "+25%".
        this.critTex.text = "+" + cardVo.SumCrit(1) * 100 + "%";
    this.cardAspd = Util.Instance.GetTroopAspd(cardVo);
    this.cardAsdis = Util.Instance.GetTroopAsdis(cardVo);
    this.cardSpeed = Util.Instance.GetTroopSpeed(cardVo);
    // Each star row gets its integer rating from Util, and UpdateStart lights that many stars.
    this.UpdateStart(this.atkSpeedStart, this.cardAspd);
    this.UpdateStart(this.atkSdStart, this.cardAsdis);
    this.UpdateStart(this.speedStart, this.cardSpeed);
    this.UpdateTroopSkill(cardVo);
    this.infoTex.text = cardVo.FixedData.Info;
    this.cardScoreTex.text = cardVo.CardSword.ToString();
    // Only troop cards change the type icon; other cards keep the previous sprite.
    if (cardVo.GetCardType() == CardDataType.Troop) {
      string spriteName = string.Empty;
      // Troop types 1 to 8 each pick a sprite; any other value sets an empty sprite name.
      switch (cardVo.FixedData.TroopType) {
        case 1:
          spriteName = "card-icon-5";
          break;
        case 2:
          spriteName = "card-icon-4";
          break;
        case 3:
          spriteName = "card-icon-7";
          break;
        case 4:
          spriteName = "card-icon-3";
          break;
        case 5:
          spriteName = "card-icon-2";
          break;
        case 6:
          spriteName = "card-icon-1";
          break;
        case 7:
          spriteName = "card-icon-6";
          break;
        case 8:
          spriteName = "card-icon-8";
          break;
      }

      this.troopTypeIcon.spriteName = spriteName;
    }
  }

  /// <summary>
  /// First makes the number of skill slots match the card's skill map, then fills the slots in map
  /// order.
  /// </summary>
  private void UpdateTroopSkill(CardVO cardVo) {
    if (cardVo == null) {
      return;
    }
    Dictionary<int, int> skillMap = cardVo.GetSkillModuleIdMap();
    if (skillMap == null) {
      return;
    }
    int skillCount = skillMap.Count;
    int childCount = this.transformSkill.childCount;
    GameObject slotObj = null;
    if (this.listTroopSkill == null) {
      this.listTroopSkill = new List<TroopSkill>();
    }
    // Missing slots are cloned from skillObj, named by their index and spaced 110 units apart
    // along x, so slot 2 sits at x = 220.
    if (skillCount > childCount) {
      for (int i = childCount; i < skillCount; i++) {
        slotObj = NGUITools.AddChild(this.transformSkill.gameObject, this.skillObj);
        NGUITools.SetActive(slotObj, true);
        slotObj.name = i.ToString();
        slotObj.transform.localPosition = new Vector3((float) (110 * i), 0f, 0f);
        TroopSkill troopSkill = slotObj.GetComponent<TroopSkill>();
        this.listTroopSkill.Add(troopSkill);
      }
    } else {
      // Surplus slots are destroyed from the end of listTroopSkill, stopping early if the list is
      // empty.
      for (int j = skillCount; j < childCount; j++) {
        if (this.listTroopSkill.Count == 0) {
          break;
        }
        int index = this.listTroopSkill.Count - 1;
        UnityEngine.Object.Destroy(this.listTroopSkill[index].gameObject);
        this.listTroopSkill.RemoveAt(index);
      }
    }
    int slotIndex = 0;
    using (var enumerator = skillMap.GetEnumerator()) {
        while (enumerator.MoveNext()) {
            KeyValuePair<int, int> current = enumerator.Current;
            // A skill is active when its map key is at most the card's quality. For example, with
            // quality 4, key 3 is active and key 5 is not. The map value is passed to the slot.
            bool activationState = current.Key <= cardVo.CardQuality;
            this.listTroopSkill[slotIndex].UpdateTroopSkillData(current.Value, cardVo, activationState);
            slotIndex++;
        }
    }
  }

  /// <summary>
  /// Only stats above zero are rewritten and pulsed; a stat of zero keeps its old text.
  /// </summary>
  public void PlayTween(CardVO cardVo) {
    if (cardVo == null) {
      return;
    }
    int atk = cardVo.SumAtk(1);
    if (atk > 0) {
      this.atkTex.text = "+" + cardVo.SumAtk(1);
      TweenScale atkTween = this.atkTex.GetComponent<TweenScale>();
      this.atkTex.color = Color.white;
      // SetOnFinished replaces earlier finish callbacks, so repeated calls do not stack them. The
      // colour is white both before and after the pulse.
      atkTween.SetOnFinished(delegate {
        this.atkTex.color = Color.white;
      });
      // Resetting before playing makes the pulse restart from the beginning, even if a previous
      // pulse is still running.
      atkTween.ResetToBeginning();
      atkTween.PlayForward();
    }
    int hp = cardVo.SumHp(1);
    if (hp > 0) {
      this.hpTex.text = "+" + cardVo.SumHp(1);
      TweenScale hpTween = this.hpTex.GetComponent<TweenScale>();
      this.hpTex.color = Color.white;
      hpTween.SetOnFinished(delegate {
        this.hpTex.color = Color.white;
      });
      hpTween.ResetToBeginning();
      hpTween.PlayForward();
    }
    float crit = cardVo.SumCrit(1);
    if (crit > 0f) {
            this.critTex.text = "+" + cardVo.SumCrit(1) * 100 + "%" ;
      TweenScale critTween = this.critTex.GetComponent<TweenScale>();
      this.critTex.color = Color.white;
      critTween.SetOnFinished(delegate {
        this.critTex.color = Color.white;
      });
      critTween.ResetToBeginning();
      critTween.PlayForward();
    }
  }

  /// <summary>
  /// Updates the score label and the score field, then replays the label's scale tween from the
  /// start.
  /// </summary>
  public void CardScore(CardVO cardVo) {
    if (cardVo == null) {
      return;
    }
    this.cardScoreTex.text = cardVo.CardSword.ToString();
    this.score = cardVo.CardSword;
    TweenScale scoreTween = this.cardScoreTex.GetComponent<TweenScale>();
    scoreTween.ResetToBeginning();
    scoreTween.PlayForward();
  }

  private void UpdateStart(UISprite[] arr, int p) {
    for (int i = 0; i < arr.Length; i++) {
      // Star i is lit when i < p. For example, p = 3 lights stars 0 to 2 and blacks out stars 3
      // and 4; a p of 0 or less lights none, and a p of 5 or more lights all.
      bool lit = p - 1 >= i;
      arr[i].color = lit ? Color.white : Color.black;
    }
  }

  private void Awake() {
    this.InitUi();
  }

  private void OnEnable() {
    // Runs on every enable, so the panel always opens scrolled back to its start.
    this.scrollviewProperty.ResetPosition();
  }
}
