/*
 * Displays one gang mercenary row: icon, quality frame, provision cost, the owning player's name,
 * a grade badge and stars. It has no input handling. GangMercenary calls Initialize once after
 * cloning, then UpdateMercenaryInfo with the card.
 */
using UnityEngine;
using Civil.Data.Card;
using Civil.Const;

public class GangMercenaryItem : WindowControl
{
    private UISprite spriteFrame;//边框
    private UISprite spriteIcon;//卡牌

    private UISprite[] spriteStars;//星星数组
    private UILabel lblPlayerName;//玩家名字
    private UILabel lblNum;         //军队需求数量
    private UILabel lblGarde;       //军团士兵强化等级

    private Transform starsParent;
    public CardVO mercenaryVo;

    public override void Initialize()
    {
        lblPlayerName = transform.Find("Label_name").GetComponent<UILabel>();
        lblGarde = transform.Find("lblGrade").GetComponent<UILabel>();
        spriteFrame = transform.Find("Sprite_kuang").GetComponent<UISprite>();
        spriteIcon = transform.Find("Sprite_icon").GetComponent<UISprite>();
        lblNum = transform.Find("Label_num").GetComponent<UILabel>();
        starsParent = transform.Find("Stars");
        // Exactly five star sprites, Star0 to Star4, are expected under Stars.
        spriteStars = new UISprite[5];
        for (int i = 0, imax = spriteStars.Length; i < imax; i ++)
        {
            spriteStars[i] = starsParent.Find("Star" + i).GetComponent<UISprite>();
        }   
    }

    public void UpdateMercenaryInfo(CardVO data)
    {
        if (data == null)
        {
            // A null card leaves the row showing whatever it showed before.
            return;
        }
        mercenaryVo = data;
        if (mercenaryVo.CardModelId == 0) //模型表id为0
        {
            // When the model id is 0, the fixed card id is written back into the card object
            // itself.
            mercenaryVo.CardModelId = mercenaryVo.FixedData.CardId;
        }
        bool isMerc = mercenaryVo.FixedData.CardType == CardDataType.Troop;
        // Troop cards take their icon from the Icon atlas; every other card type uses HeroIcon.
        AtlasType atlasType = isMerc ? AtlasType.Icon : AtlasType.HeroIcon;
        SpriteProxy.SetSpriteProxy(spriteIcon, atlasType); //设置图标图集
        lblNum.text = mercenaryVo.FixedData.Provision.ToString();//需求军队
        spriteIcon.spriteName = mercenaryVo.FixedData.CardId.ToString(); //设置图标id
        lblPlayerName.text = mercenaryVo.PlayerName.ToString();
        
        spriteFrame.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6(mercenaryVo.CardQuality);
       
        // The grade badge appears only for grades above zero and is shown as "+N", for example
        // "+3".
        if (mercenaryVo.CardGrade > 0)
        {
            lblGarde.gameObject.SetActive(true);
            lblGarde.text = "+" + mercenaryVo.CardGrade.ToString();//卡牌等级
        }
        else
        {
            lblGarde.gameObject.SetActive(false);
        }
        UpdateStars(mercenaryVo.CardStar);//设置星星
    }

    private void UpdateStars(int starNum)
    {
        for (int i = 0, imax = spriteStars.Length; i < imax; i++)
        {
            // Above five stars the slots switch to diamond sprites and show the star count minus
            // five, so 6 stars show one diamond. Ten or more stars fill all five slots.
            spriteStars[i].spriteName = starNum > 5 ? "icon-zuanshi-d" : "icon-stars-d";
            spriteStars[i].gameObject.SetActive(starNum > 5 ? i < starNum - 5 : i < starNum);
        }
    }
}
