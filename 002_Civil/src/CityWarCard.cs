/*
 * Displays a card slot in the city war lineup: an icon, a quality frame, up to five star sprites
 * and a provision cost. UpdateInfo dispatches on the card type to the troop or skill update. Both
 * updates pick the atlas from the player's card data, use the model id as the sprite name and show
 * the cost, but only troop cards show stars. FullCard dims every part to translucent black and
 * CanLineupCard restores opaque white.
 */
using UnityEngine;

public class CityWarCard
{
    public Transform transform;

    protected UISprite spriteIcon;
    protected UISprite spriteQuality;

    protected Transform transStars;
    protected UISprite[] arrStar;

    protected UILabel lblCost;
    protected UISprite spriteCost;

    public CityWarCard(Transform transform)
    {
        this.transform = transform;

        spriteIcon = transform.Find("Sprite_Icon").GetComponent<UISprite>();
        spriteQuality = transform.Find("Sprite_Quality").GetComponent<UISprite>();

        transStars = transform.Find("Stars");
        // Exactly five star sprites are expected, found as Sprite_Star1 to Sprite_Star5 under
        // Stars.
        arrStar = new UISprite[5];
        for (int i = 0, imax = arrStar.Length; i < imax; i++)
        {
            arrStar[i] = transStars.Find("Sprite_Star" + (i + 1)).GetComponent<UISprite>();
        }

        lblCost = transform.Find("Label_Cost").GetComponent<UILabel>();
        spriteCost = transform.Find("Sprite_Cost").GetComponent<UISprite>();
    }

    /// <summary>
    /// Reads the model id back from the icon's sprite name; a non-numeric name yields 0.
    /// </summary>
    public int CardModelId {
        get { int cardId; int.TryParse(spriteIcon.spriteName, out cardId); return cardId; }
    }

    /// <summary>
    /// 更新兵种卡牌
    /// </summary>
    /// <param name="cardModelId">卡牌模板ID</param>
    /// <param name="quality">品质</param>
    /// <param name="cardStar">总星级</param>
    /// <param name="provision">粮草</param>
    public virtual void UpdateTroopCard(int cardModelId, byte quality, short cardStar, int provision)
    {
        NGUITools.SetActive(spriteIcon.gameObject, true);
        // The player must hold a card with this model id, since its FixedData decides the atlas:
        // Troop cards use the troop atlas and all others use the card atlas.
        SpriteProxy.SetSpriteProxy(spriteIcon, GlobalData.PlayerVo.GetCardVoByModelId(cardModelId).FixedData.CardType == Civil.Const.CardDataType.Troop ? AtlasType.Troop : AtlasType.Card);
        spriteIcon.spriteName = cardModelId.ToString();
        spriteQuality.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6(quality);
        NGUITools.SetActive(transStars.gameObject, true);
        for (int i = 0, imax = arrStar.Length; i < imax; i++)
        {
            // Above five stars the row switches to the icon-zuanshi-d sprite and shows only the
            // excess; e.g. 7 shows two such sprites, while 3 shows three normal stars.
            arrStar[i].spriteName = cardStar > 5 ? "icon-zuanshi-d" : "icon-stars-d";
            arrStar[i].gameObject.SetActive(cardStar > 5 ? i < (cardStar - 5) : i < cardStar);
        }

        NGUITools.SetActive(lblCost.gameObject, true);
        NGUITools.SetActive(spriteCost.gameObject, true);
        // Troop and skill cards show the cost label and sprite alike.
        lblCost.text = provision.ToString();
    }

    /// <summary>
    /// 更新技能卡牌
    /// </summary>
    /// <param name="cardModelId">卡牌模板ID</param>
    public virtual void UpdateSkillCard(int cardModelId, byte quality, int provision)
    {
        NGUITools.SetActive(spriteIcon.gameObject, true);
        SpriteProxy.SetSpriteProxy(spriteIcon, GlobalData.PlayerVo.GetCardVoByModelId(cardModelId).FixedData.CardType == Civil.Const.CardDataType.Troop ? AtlasType.Troop : AtlasType.Card);
        spriteIcon.spriteName = cardModelId.ToString();
        spriteQuality.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6(quality);

        NGUITools.SetActive(lblCost.gameObject, true);
        NGUITools.SetActive(spriteCost.gameObject, true);
        lblCost.text = provision.ToString();

        // Skill cards hide the whole star row.
        NGUITools.SetActive(transStars.gameObject, false);
    }

    public virtual void UpdateInfo(Civil.Data.Card.CardVO cardvo)
    {
        // Card types other than Skill and Troop leave the slot unchanged.
        switch (cardvo.GetCardType())
        {
            case Civil.Const.CardDataType.Skill:
                UpdateSkillCard(cardvo.CardModelId, cardvo.CardQuality, cardvo.FixedData.Provision);
                break;
            case Civil.Const.CardDataType.Troop:
                UpdateTroopCard(cardvo.CardModelId, cardvo.CardQuality, cardvo.CardStar, cardvo.FixedData.Provision);
                break;
        }
    }

    /// <summary>
    /// 将卡牌装满
    /// </summary>
    public void FullCard()
    {
        // Setting black first zeroes the RGB, and the next line keeps that RGB while setting
        // alpha, giving (0, 0, 0, 0.75); the same two steps repeat for each sprite.
        spriteIcon.color = Color.black;
        spriteIcon.color = new Color(spriteIcon.color.r, spriteIcon.color.g, spriteIcon.color.b, 0.75f);

        spriteQuality.color = Color.black;
        spriteQuality.color = new Color(spriteQuality.color.r, spriteQuality.color.g, spriteQuality.color.b, 0.75f);

        for (int i = 0, imax = arrStar.Length; i < imax; i++)
        {
            arrStar[i].color = Color.black;
            arrStar[i].color = new Color(arrStar[i].color.r, arrStar[i].color.g, arrStar[i].color.b, 0.75f);
        }

        spriteCost.color = Color.black;
        spriteCost.color = new Color(spriteCost.color.r, spriteCost.color.g, spriteCost.color.b, 0.75f);
    }
    /// <summary>
    /// Undoes FullCard by setting each sprite to opaque white, (1, 1, 1, 1).
    /// </summary>
    public void CanLineupCard()
    {
        spriteIcon.color = Color.white;
        spriteIcon.color = new Color(spriteIcon.color.r, spriteIcon.color.g, spriteIcon.color.b, 1);

        spriteQuality.color = Color.white;
        spriteQuality.color = new Color(spriteQuality.color.r, spriteQuality.color.g, spriteQuality.color.b, 1);

        for (int i = 0, imax = arrStar.Length; i < imax; i++)
        {
            arrStar[i].color = Color.white;
            arrStar[i].color = new Color(arrStar[i].color.r, arrStar[i].color.g, arrStar[i].color.b, 1);
        }

        spriteCost.color = Color.white;
        spriteCost.color = new Color(spriteCost.color.r, spriteCost.color.g, spriteCost.color.b, 1);
    }
}
