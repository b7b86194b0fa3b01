/*
 * Shows a card's star-up result as a dialog: the card model, a star-up effect chosen by star
 * count, and labels that count up from zero to the gains in attack, health and fighting power.
 * SetCardUpStart starts the effect coroutines and stores the gains. CardEntityEffect then runs a
 * timed sequence that slides the card aside, reveals the property panel and starts counters driven
 * by InvokeRepeating. The background collider stays disabled until that sequence ends, so a click
 * closes the dialog only afterwards.
 */
using Civil.Data.Card;
using System.Collections;
using UnityEngine;

public class CardUpStartPanel : JallavanDialogBase
{
    /// <summary>
    /// Seconds the star-up effect plays before the card slides aside; also how long the 0–5 star
    /// secondary effect lives.
    /// </summary>
    private const float cardUpStartDelay = 3f;
    private GameObject propertyObj;     // 武将属性 obj
    private GameObject upStartEffect0;  // 武将星级特效 0
    private GameObject upStartEffect1;  // 武将属性特效 1
    private GameObject specialEffect;   // 武将星级不小于六星时的特效
    private GameObject bgGameObj;       // 背景
    private Transform transCardPrefab;  // 卡牌 prefab
    private UILabel lblOriginalAtk;     // 卡牌本身攻击
    private UILabel lblOriginalVitality;// 卡牌本身生命
    private UILabel lblOriginalFight;   // 卡牌本身战斗力
    private UILabel lblAtk;             // 显示卡牌攻击
    private UILabel lblVitality;        // 显示卡牌生命
    private UILabel lblFight;           // 显示卡牌战斗力

    private int cardHp;                 // 卡牌生命
    private int cardAtk;                // 卡牌攻击
    private int cardSword;              // 卡牌战斗力
    /// <summary>
    /// Counts ticks of CardTweenStartTimes; the fourth tick stops all counters.
    /// </summary>
    private int count;                  // 计数

    /// <summary>
    /// These hold the increase, new value minus the old value passed to SetCardUpStart, which the
    /// counters run up to.
    /// </summary>
    private int atkTotal;               // 攻击的总数
    private int hpTotal;                // 生命的总数
    private int swordTotal;             // 战斗力的总数

    private CardVO startCardVo;         // 提升星级的卡牌
    private CardPrefabInfoManager cardPrefabInfoManager; // card info

    protected override void Initialize()
    {
        base.Initialize();

        this.propertyObj = this.Find("propertyObj") as GameObject;
        this.bgGameObj = this.Find("SpriteBg1") as GameObject;
        this.transCardPrefab = (this.Find("cardPrefabObj") as GameObject).transform;

        this.lblAtk = this.Find("Atk_value") as UILabel;
        this.lblVitality = this.Find("Vitality_value") as UILabel;
        this.lblFight = this.Find("Fighting_value") as UILabel;

        this.lblOriginalAtk = this.Find("oldAtk") as UILabel;
        this.lblOriginalVitality = this.Find("oldVitality") as UILabel;
        this.lblOriginalFight = this.Find("oldFighting") as UILabel;

        (this.Find("Atk_Label") as UILabel).text = LS.Str("troop_atk");
        (this.Find("Vitality_Label") as UILabel).text = LS.Str("troop_hp_value");
        (this.Find("Fighting_Label") as UILabel).text = LS.Str("troop_score_value");

        // Clicking the background closes the dialog, but only after CardEntityEffect re-enables
        // its collider.
        UIEventListener.Get(this.bgGameObj).onClick += this.OnClickClose;
    }

    public void SetCardUpStart(CardVO cardVo, int cardAtk, int cardHp, int cardScore)
    {
        // The sound plays before the null check, so it plays even when no card is given.
        AudioManager.Play(AudioEnum.Audio_Tips_Window);

        if (cardVo == null)
        {
            return;
        }

        startCardVo = cardVo;
        // Blocks closing until CardEntityEffect turns the collider back on near its end.
        bgGameObj.GetComponent<BoxCollider>().enabled = false;
        SetCardPrefab();

        // Six stars or more get the single special effect; fewer stars get the two-part effect.
        if (startCardVo.CardStar >= 6)
        {
            GetSpecialCardUpStarsEffect();
        }
        else
        {
            GetCardUpStarsEffect();
        }

        lblOriginalAtk.text = cardAtk.ToString();
        lblOriginalVitality.text = cardHp.ToString();
        lblOriginalFight.text = cardScore.ToString();

        // Gains are set after the coroutines start, and the counters read them only about 3.6 s
        // later. For example, an old attack of 100 and SumAtk(1) of 130 give atkTotal 30.
        atkTotal = startCardVo.SumAtk(1) - cardAtk;
        hpTotal = startCardVo.SumHp(1) - cardHp;
        swordTotal = startCardVo.CardSword - cardScore;
    }

    /// <summary>
    /// 设置武将魔方
    /// </summary>
    private void SetCardPrefab()
    {
        // The card model is instantiated once and reused on later openings; only its data is
        // refreshed.
        if (this.cardPrefabInfoManager == null)
        {
            GameObject objCard = ResourceLoader.Instantiate(Util.Instance.cardPrefabPath, this.transCardPrefab.gameObject);
            this.cardPrefabInfoManager = objCard.AddMissingComponent<CardPrefabInfoManager>();
            // This is the same resting position OnClickClose restores after the slide-out tweens.
            this.transCardPrefab.localPosition = new Vector3(8, 56f, 0f);
        }

        //传2显示等级
        this.cardPrefabInfoManager.UpdateInfo(this.startCardVo, 2, 1);
    }

    /// <summary>
    /// 获得武将升星时的特效  0~5星
    /// </summary>
    private void GetCardUpStarsEffect()
    {
        // OnClickClose destroys and nulls upStartEffect0, so each opening creates it again and
        // restarts the card sequence.
        if (upStartEffect0 == null)
        {
            GameObject effect0 = ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIkpsx02", transCardPrefab.gameObject);
            effect0.SetActive(false);
            upStartEffect0 = effect0;
            StartCoroutine(CardEntityEffect(effect0));
        }
        // upStartEffect1 removes itself after PlayCardUpStartEffect's delay; while it still
        // exists, no new one is made or played.
        if (upStartEffect1 == null)
        {
            GameObject effect1 = ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIkpsx01", transCardPrefab.gameObject);    //卡牌升星特效 0~5星
            effect1.SetActive(false);
            upStartEffect1 = effect1;
            StartCoroutine(PlayCardUpStartEffect());
        }
    }

    /// <summary>
    /// 获得武将升星时的特效  不小于6星
    /// </summary>
    private void GetSpecialCardUpStarsEffect()
    {
        // Unlike the 0–5 star effects, this one is created on every call, and OnClickClose
        // destroys it.
        GameObject effect = ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIkpzuanshi", transCardPrefab.gameObject);  //卡牌升星特效 不小于六星
        effect.SetActive(false);
        specialEffect = effect;
        StartCoroutine(CardEntityEffect(effect));
    }

    private IEnumerator CardEntityEffect(GameObject effectGo)
    {
        if (effectGo != null)
        {
            // Counters and the tick count are reset so each showing counts up from zero.
            cardHp = 0;
            cardAtk = 0;
            cardSword = 0;
            count = 0;

            yield return new WaitForSeconds(0.2f);

            // Timeline from start: at 0.2 s the card rises, at 0.3 s the effect shows, and at 3.3
            // s the card slides to -250, then settles at -247. At 3.6 s the property panel and
            // counters start; at 4.6 s the background can be clicked.
            TweenPosition.Begin(transCardPrefab.gameObject, 0.2f, new Vector3(0, 10, 0));

            yield return new WaitForSeconds(0.1f);

            effectGo.SetActive(true);

            // Value labels stay blank while the effect plays; the counters fill them later.
            lblAtk.text = string.Empty;
            lblVitality.text = string.Empty;
            lblFight.text = string.Empty;

            yield return new WaitForSeconds(cardUpStartDelay);

            TweenPosition.Begin(transCardPrefab.gameObject, 0.1f, new Vector3(-250, 0, 0));

            yield return new WaitForSeconds(0.2f);

            TweenPosition.Begin(transCardPrefab.gameObject, 0.1f, new Vector3(-247, 0, 0));

            yield return new WaitForSeconds(0.1f);

            propertyObj.gameObject.SetActive(true);

            OnEffectFinishHandle();

            yield return new WaitForSeconds(1f);

            bgGameObj.GetComponent<BoxCollider>().enabled = true;
        }
    }

    private void OnEffectFinishHandle()
    {
        // InvokeRepeating calls by method name, so these strings must match the methods and the
        // CancelInvoke calls. Attack and fighting power rise by 1 every 0.03 s and health by 3
        // every 0.09 s; CardTweenStartTimes ends them all at about 0.9 s.
        InvokeRepeating("CardAtkTween", 0, 0.03f);
        InvokeRepeating("CardHpTween", 0, 0.09f);
        InvokeRepeating("CardSwordTween", 0, 0.03f);
        InvokeRepeating("CardTweenStartTimes", 0, 0.3f);
    }

    private void CardTweenStartTimes()
    {
        // Ticks at 0, 0.3 and 0.6 s raise count to 3, and the tick at 0.9 s stops every counter
        // and shows the exact gains. For example, a health gain of 300 would need 100 ticks, about
        // 9 s, so the label jumps from roughly 30 to 300 here.
        if (this.count > 2)
        {
            CancelInvoke("CardTweenStartTimes");
            CancelInvoke("CardHpTween");
            CancelInvoke("CardAtkTween");
            CancelInvoke("CardSwordTween");
            lblAtk.text = atkTotal.ToString();
            lblVitality.text = hpTotal.ToString();
            lblFight.text = swordTotal.ToString();
        }
        else
        {
            count++;
        }
    }

    private void CardHpTween()
    {
        cardHp = cardHp + 3;
        lblVitality.text = cardHp.ToString();
        // Steps of 3 can pass the gain, so the label is clamped to hpTotal; a gain of 0 or less
        // stops on the first tick.
        if (cardHp >= hpTotal)
        {
            lblVitality.text = hpTotal.ToString();
            CancelInvoke("CardHpTween");
        }
    }

    private void CardAtkTween()
    {
        cardAtk++;
        lblAtk.text = cardAtk.ToString();
        // A gain of 30 takes 30 ticks, about 0.9 s, close to when CardTweenStartTimes ends all
        // counters.
        if (cardAtk >= atkTotal)
        {
            lblAtk.text = atkTotal.ToString();
            CancelInvoke("CardAtkTween");
        }
    }

    private void CardSwordTween()
    {
        cardSword++;
        lblFight.text = cardSword.ToString();
        if (cardSword >= swordTotal)
        {
            lblFight.text = swordTotal.ToString();
            CancelInvoke("CardSwordTween");
        }
    }

    private IEnumerator PlayCardUpStartEffect()
    {
        // Shows the secondary effect 0.3 s in and keeps it for the shared delay. It then destroys
        // the effect and clears the field so GetCardUpStarsEffect can create it again.
        if (upStartEffect1 != null)
        {
            yield return new WaitForSeconds(0.3f);
            upStartEffect1.SetActive(true);
            yield return new WaitForSeconds(cardUpStartDelay);
            GameObjectUtility.DestoryGameObject(upStartEffect1, false);
            upStartEffect1 = null;
        }
    }

    private void OnClickClose(GameObject go)
    {
        // Restores the card position and hides the property panel so the next opening starts from
        // the same layout.
        transCardPrefab.localPosition = new Vector3(8, 56f, 0f);
        propertyObj.gameObject.SetActive(false);
        propertyObj.transform.localPosition = Vector3.zero;

        // This checks for six stars or more, as SetCardUpStart does to choose the
        // special effect.
        if (startCardVo.CardStar >= 6)
        {
            GameObjectUtility.DestoryGameObject(specialEffect, false);
            specialEffect = null;
        }
        else
        {
            GameObjectUtility.DestoryGameObject(upStartEffect0, false);
            upStartEffect0 = null;
        }

        this.Close();
    }
}
