/*
 * Renders one full card face from a CardVO. Awake caches each sprite and label child by path,
 * including five star sprites, and hides the bookmark and the score background; UpdateInfo then
 * fills them. Cards of the Troop type get attack, health, stars, a troop-type icon and an optional
 * talent skill text. Any other type shows its info text with a fixed type icon and hides the
 * stats. The quality frame and the star row are set last for both kinds, and the star row can
 * reveal its final star through a delayed coroutine.
 */
using System.Collections;
using UnityEngine;
using Civil.Data.Card;
using Civil.Const;
using Civil.Data.Skill;

public class CardPrefabInfoManager : MonoBehaviour
{
    private UISprite hpIcon;
    private UISprite cardType;
    private UISprite cardIcon;
    private UISprite atkIcon;
    private UISprite cardQuality;
    private UISprite consumeIcon;
    private UISprite[] cardStars;
    private UISprite cardLefBranch;//左上角的书签
    private UISprite cardScoreBg;
    private UILabel atkTex;
    private UILabel hpTex;
    private UILabel consumeTex;
    private UILabel skillTex;
    private UILabel troopTex;
    private UILabel cardName;
    private CardVO cardVo;
    private Transform transformStarsParent;

    void Awake()
    {
        cardQuality = transform.Find("Sprite_Quality").GetComponent<UISprite>();
        cardType = transform.Find("Sprite_Type").GetComponent<UISprite>();
        cardIcon = transform.Find("Sprite_Icon").GetComponent<UISprite>();
        atkTex = transform.Find("Label_Atk").GetComponent<UILabel>();
        atkIcon = transform.Find("Sprite_Atk").GetComponent<UISprite>();
        hpTex = transform.Find("Label_Hp").GetComponent<UILabel>();
        hpIcon = transform.Find("Sprite_Hp").GetComponent<UISprite>();
        consumeTex = transform.Find("Label_Consume").GetComponent<UILabel>();
        consumeIcon = transform.Find("Sprite_Consume").GetComponent<UISprite>();
        skillTex = transform.Find("Label_Skill").GetComponent<UILabel>();
        troopTex = transform.Find("Label_Troop").GetComponent<UILabel>();
        cardName = transform.Find("Label_Name").GetComponent<UILabel>();
        transformStarsParent = transform.Find("Stars");
        cardLefBranch = transform.Find("Left_branch").GetComponent<UISprite>();
        cardScoreBg = transform.Find("Sprite_bg").GetComponent<UISprite>();
        // Stars are found as Sprite_Star0 to Sprite_Star4 under the Stars child, and UpdateStars
        // works with this fixed length of five.
        cardStars = new UISprite[5];
        for (int i = 0, imax = cardStars.Length; i < imax; i++)
            {
            cardStars[i] = transformStarsParent.Find("Sprite_Star" + i).GetComponent<UISprite>();
            }
        // Both start hidden, and UpdateInfo decides for each card whether they show.
        cardLefBranch.gameObject.SetActive(false);
        cardScoreBg.gameObject.SetActive(false);
    }

    /// <summary>
    /// startType controls how stars appear: 1 shows them all at once, and any other value reveals
    /// the last one after a delay. showType controls the argument passed to SumAtk and SumHp: 1
    /// passes 1, and any other value passes 0.
    /// </summary>
    public void UpdateInfo(CardVO vo,int startType = 1,int showType = 1)
    {
        if (vo == null) 
        { 
            return; 
        }
        this.cardVo = vo;
        // A model id of 0 is replaced with the fixed data's CardId, and this change is written
        // into the CardVO that the caller passed in.
        if (cardVo.CardModelId == 0)
        {
            cardVo.CardModelId = cardVo.FixedData.CardId;
        }

        // The flag is true for the Troop card type. It selects the Content atlas for the icon
        // (otherwise the Card atlas) and also chooses the branch below.
        bool isMagicCard = cardVo.FixedData.CardType == CardDataType.Troop;

        AtlasType atlas = isMagicCard ? AtlasType.Content : AtlasType.Card;
        SpriteProxy.SetSpriteProxy(cardIcon, atlas);

        // The icon sprite is named after the card id, so the chosen atlas needs a sprite with that
        // name.
        cardIcon.spriteName = cardVo.FixedData.CardId.ToString();
        cardName.text = cardVo.FixedData.Name;
        skillTex.text = cardVo.FixedData.Info;
        
        // The provision value is shifted by one in the sprite name; for example, a Provision of 2
        // gives "card-0 (3)".
        consumeIcon.spriteName = "card-0 (" + (cardVo.FixedData.Provision + 1)+")";

        // The top-left bookmark shows only for background image 1002 and is switched off for any
        // other value, so a reused view never keeps an earlier card's bookmark.
        if(cardVo.FixedData.BackGroundImage == 1002)
        {
            cardLefBranch.gameObject.SetActive(true);
        }else
        {
            cardLefBranch.gameObject.SetActive(false);
        }
        if (isMagicCard)
        {
            atkIcon.gameObject.SetActive(true);
            hpIcon.gameObject.SetActive(true);
            cardScoreBg.gameObject.SetActive(true);
            // The totals come from SumAtk and SumHp, called with 1 when showType is 1 and with 0
            // otherwise.
            if(showType==1)
            {
            atkTex.text = cardVo.SumAtk(1).ToString();
            hpTex.text = cardVo.SumHp(1).ToString();
            }
            else
            {
                atkTex.text = cardVo.SumAtk(0).ToString();
                hpTex.text = cardVo.SumHp(0).ToString();
            }
            // A nonzero ATK or HP on the card replaces the computed total, while zero keeps the
            // sum.
            if (cardVo.ATK != 0)
                {
                    atkTex.text = cardVo.ATK.ToString();
                }
            if (cardVo.HP != 0)
                {
                hpTex.text = cardVo.HP.ToString();
                }

            // A talent module id of 0 hides the troop text; a nonzero id whose skill lookup
            // returns null leaves that label in its previous state.
            int moduleId = cardVo.GetTalentSkillModuleId();
            if (moduleId != 0) {
                BaseSkill bs = SkillDataManager.GetBasicSkillData(moduleId);
                if (bs != null) {
                    troopTex.text = bs.info;
                    troopTex.gameObject.SetActive(true);
                }
            } else {
                troopTex.gameObject.SetActive(false);
            }

            atkTex.gameObject.SetActive(true);
            hpTex.gameObject.SetActive(true);
            transformStarsParent.gameObject.SetActive(true);
            skillTex.gameObject.SetActive(false);

            // The troop type is mapped to its icon sprite by GetCardTypeIcon.
            cardType.spriteName = GetCardTypeIcon(cardVo.FixedData.TroopType);
        }
        else
        {
            // Non-troop cards all use the same type icon and hide every stat element, the troop
            // text and the stars.
            cardType.spriteName = "card-icon-9";
            skillTex.gameObject.SetActive(true);
            atkIcon.gameObject.SetActive(false);
            hpIcon.gameObject.SetActive(false);
            cardScoreBg.gameObject.SetActive(false);
            atkTex.gameObject.SetActive(false);
            hpTex.gameObject.SetActive(false);
            troopTex.gameObject.SetActive(false);
            transformStarsParent.gameObject.SetActive(false);
        }

        // Runs for both branches.
        cardQuality.spriteName = GetCardQualityFrame(cardVo.CardQuality);

        UpdateStars(cardVo.CardStar, startType);
    }

    /// <summary>
    /// Maps quality 1 to 5 to the white, green, blue, purple and orange frames, and any other value
    /// falls back to white.
    /// </summary>
    private string GetCardQualityFrame(byte cardQuality)
    {
        string result = string.Empty;
        switch (cardQuality)
        {
            case 1: result = "card-white"; break;
            case 2: result = "card-green"; break;
            case 3: result = "card-blue"; break;
            case 4: result = "card-purple"; break;
            case 5: result = "card-orange"; break;
            default: result = "card-white"; break;
        }
        return result;
    }


    /// <summary>
    /// Maps each listed combat troop type to its card-icon sprite; the warning type, both totem
    /// types and any unlisted value leave the name empty.
    /// </summary>
    private string GetCardTypeIcon(int cardType)
    {
        string cardTypeStr = string.Empty;
        switch (cardType)
        {
            case (int)CardTroopType.HeavyArmor://重装
                cardTypeStr = "card-icon-5";


                break;
            case (int)CardTroopType.Cavalryman://骑兵
                cardTypeStr = "card-icon-4";
                break;
            case (int)CardTroopType.Bowman://弓兵
                cardTypeStr = "card-icon-7";
                break;
            case (int)CardTroopType.Shieldman://盾兵
                cardTypeStr = "card-icon-3";
                break;
            case (int)CardTroopType.Mage://法师
                cardTypeStr = "card-icon-2";
                break;
            case (int)CardTroopType.Support://辅助 
                cardTypeStr = "card-icon-1";
                break;
            case (int)CardTroopType.Priest://牧师 
                cardTypeStr = "card-icon-6";
                break;
            case (int)CardTroopType.Assasin://刺客
                cardTypeStr = "card-icon-8";
                break;
            case (int)CardTroopType.Jingshi://警示类型
                break;
            case (int)CardTroopType.EnemyTotem://敌阵图腾
                break;
            case (int)CardTroopType.OwnTotem://己方图腾
                break;

        }
        return cardTypeStr;
    }

    /// <summary>
    /// With index 1, values up to 5 show that many star icons, and values above 5 switch to diamond
    /// icons and show starNum - 5 of them, so 7 gives 2 diamonds. Any other index shows one icon
    /// fewer and starts UpStartEffect to turn the last one on later.
    /// </summary>
    private void UpdateStars(int starNum,int index)
    {
        if (index == 1){
            for (int i = 0, imax = cardStars.Length; i < imax; i++)
            {
                cardStars[i].spriteName = starNum > 5 ? "icon-zuanshi-d" : "icon-stars-d";
                cardStars[i].gameObject.SetActive(starNum > 5 ? i < (starNum - 5) : i < starNum);
            }
        } else {
            // For example, starNum 3 shows slots 0 and 1 now and slot 2 after the delay, and
            // starNum 7 shows diamond slot 0 now and slot 1 after the delay.
            int a = starNum - 1;
            for (int i = 0, imax = cardStars.Length; i < imax; i++) {
                cardStars[i].spriteName = starNum > 5 ? "icon-zuanshi-d" : "icon-stars-d";
                cardStars[i].gameObject.SetActive(starNum > 5 ? i < (starNum - 6) : i < starNum - 1);
            }
            if (starNum > 5) {
                StartCoroutine(UpStartEffect(a - 5));
            } else {
                StartCoroutine(UpStartEffect(a));
            }
            
        }
    }

    /// <summary>
    /// Waits 0.8 seconds of scaled time, then activates the star at position start, which must be
    /// in the range 0 to 4 of cardStars.
    /// </summary>
    IEnumerator UpStartEffect(int start)
    {
        yield return new WaitForSeconds(0.8f);
        cardStars[start].gameObject.SetActive(true);
    }
}
