/*
 * Shows one card in a qualifying grade row. Awake binds the child widgets once, hides the vintage
 * sign, lock mask and stars, gives the frame the legend-quality sprite and turns off the box
 * collider. SetData then fills the cost, icon and vintage sign from a CardVO. It tints the icon,
 * frame, cost sprite and sign translucent black when the card can't be obtained, or opaque white
 * when it can.
 */
using Assets.Scripts.utils;
using Civil.Const;
using Civil.Data.Card;
using UnityEngine;

public class QualifyingCardPrefab : ScriptBehaviour
{
    public CardVO Cardvo { get; private set; }

    //图标
    private UISprite spriteIcon;
    //文本 ” COST“
    private UISprite spriteSign;
    //数量标签
    private UILabel lblNum;
    //品质背景
    private UISprite spriteQuality;
    //未获得卡牌的黑色遮罩
    private GameObject spriteLock;
    //卡片不可在该关卡使用图标
    private GameObject spriteRed;
    //卡牌星星评级
    private GameObject stars;
    //费用标签
    private UISprite spriteCost;
    private Color blackColor = Color.black;
    private Color whiteColor = Color.white;
    private UILabel lblCost;
    private int maxLineupNum;

    protected override void Awake()
    {
        base.Awake();
        spriteQuality = Find("Sprite_Quality") as UISprite;
        spriteIcon = Find("Sprite_Icon") as UISprite;
        spriteLock = Find("Sprite_Lock") as GameObject;
        spriteCost = Find("Sprite_Cost") as UISprite;
        lblCost = Find("Label_Cost") as UILabel;
        lblNum = Find("Label_Num") as UILabel;
        spriteRed = Find("Sprite_Red") as GameObject;
        spriteSign = Find("Sprite_sign") as UISprite;
        stars = Find("Stars") as GameObject;
        lblNum.text = string.Empty;
        NGUITools.SetActive(spriteSign.gameObject, false);
        NGUITools.SetActive(spriteLock.gameObject, false);
        NGUITools.SetActive(stars.gameObject, false);
        // Every card gets the same legend-quality frame, whatever its own quality.
        spriteQuality.spriteName = GameColorUtils.GetV5FightIconSpriteNameByQuality((byte)Civil.Const.EQualityLevel.q_legend);
        // Unobtainable cards are drawn at 0.75 alpha so the art still shows through the black
        // tint.
        blackColor.a = 0.75f;
        whiteColor.a = 1f;
        maxLineupNum = 4;

        BoxCollider boxCollider = GetComponent<BoxCollider>();
        boxCollider.enabled = false;
    }

    public void SetData(CardVO cardVO, bool CanGet)
    {
        // Null data or an inactive object leaves the previous card, name and tint in place.
        if (cardVO == null || !gameObject.activeInHierarchy)
            return;

        Cardvo = cardVO;
        gameObject.name = Cardvo.CardModelId.ToString();
        lblCost.text = Cardvo.FixedData.Provision.ToString();

        CardDataType cardType = Cardvo.GetCardType();
        // Troop cards take their icon from CARD_LARGE and every other type from CARD_I_LARGE;
        // inside the atlas the sprite is named by card id.
        bool isCardType = cardType == CardDataType.Troop;
        AtlasType atlasType = isCardType ? AtlasType.CARD_LARGE : AtlasType.CARD_I_LARGE;

        //设置卡牌icon
        SpriteProxy.SetSpriteProxy(spriteIcon, atlasType);
        spriteIcon.spriteName = Cardvo.FixedData.CardId.ToString();

        //复古符号
        if (Cardvo.FixedData.BackGroundImage == (int)GameConstData.CardBackgroundType.VINTAGE)
        {
            NGUITools.SetActive(spriteSign.gameObject, true);
        }
        else
        {
            NGUITools.SetActive(spriteSign.gameObject, false);
        }

        // The cost label keeps its colour; only the four sprites are tinted.
        if (!CanGet)
        {
            UpdateCardColor(blackColor);
        }
        else
        {
            UpdateCardColor(whiteColor);
        }
    }

    private void UpdateCardColor(Color color)
    {
        spriteIcon.color = color;
        spriteQuality.color = color;
        spriteCost.color = color;
        spriteSign.color = color;
    }
}
