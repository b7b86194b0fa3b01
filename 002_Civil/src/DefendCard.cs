/*
 * Wraps one defender card slot. The constructor caches the icon, empty, quality and lock sprites
 * plus five star sprites named Sprite_Star1 to Sprite_Star5, and forwards presses with the last
 * shown CardVO. UpdateInfo with a city card fills or reuses that CardVO and switches to the filled
 * look, while null switches to the empty, locked look. The string overload draws the icon, frame
 * and stars.
 */
using System;
using UnityEngine;
using SimpleJson;
using Civil.CommonItem;
using Civil.Data.Card;
using Civil.Const;

public class DefendCard
{
    public Transform transform;
    private Transform trans_starsParent;
    private UISprite spriteIcon;
    private UISprite spriteEmpty;
    private UISprite spriteQuality;
    private UISprite spriteLock;
    private UISprite[] spriteStars;

    private CardVO cardVo;
    private Action<CardVO, bool> onPress;

    public DefendCard(Transform trans, Action<CardVO, bool> action)
    {
        transform = trans;
        spriteIcon = transform.Find("Sprite_Icon").GetComponent<UISprite>();
        spriteEmpty = transform.Find("Sprite_Empty").GetComponent<UISprite>();
        spriteQuality = transform.Find("Sprite_Quality").GetComponent<UISprite>();
        spriteLock = transform.Find("Sprite_Lock").GetComponent<UISprite>();

        spriteStars = new UISprite[5];
        trans_starsParent = transform.Find("Stars");
        for (int i = 0, max = spriteStars.Length; i < max; i++)
        {
            spriteStars[i] = trans_starsParent.Find("Sprite_Star" + (i + 1)).GetComponent<UISprite>();
        }

        onPress = action;
        UIEventListener.Get(transform.gameObject).onPress = OnPressCard;
    }

    private void OnPressCard(GameObject go, bool state)
    {
        // cardVo stays null until a non-null card has been shown, so the callback must accept
        // null.
        onPress(this.cardVo, state);
    }

    public void UpdateInfo(CityListCard cityListCard)
    {
        if(cityListCard != null)
        {
            if(cardVo == null)
            {
                cardVo = new Civil.Data.Card.CardVO();
            }
            cardVo.CardModelId = cityListCard.cardId;
            cardVo.CardQuality = cityListCard.cardQuality;
            cardVo.CardStar = (short)(cityListCard.cardStar);
            // The player's card lookup for this model id is dereferenced directly, so it must
            // return a card.
            cardVo.FixedData = GlobalData.PlayerVo.GetCardVoByModelId(cardVo.CardModelId).FixedData;

            string icon = cityListCard.cardId.ToString();
            // The atlas is chosen here and the sprite name is set later. Pet cards use the small
            // pet atlas and all other cards use the small hero atlas.
            SpriteProxy.SetSpriteProxy(spriteIcon, cardVo.FixedData.CardType == CardDataType.PET ? AtlasType.SmallPet : AtlasType.SmallHero);
            string quality = Util.Instance.GetItemFrameSpriteNameByQualityV6(cardVo.CardQuality);
            int starCount = cardVo.CardStar;

            NGUITools.SetActive(spriteIcon.gameObject, true);
            NGUITools.SetActive(spriteEmpty.gameObject, false);
            NGUITools.SetActive(spriteLock.gameObject, false);
            NGUITools.SetActive(trans_starsParent.gameObject, true);

            UpdateInfo(icon, quality, starCount);
        }
        else
        {
            spriteQuality.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6(1);

            NGUITools.SetActive(spriteIcon.gameObject, false);
            NGUITools.SetActive(spriteEmpty.gameObject, true);
            NGUITools.SetActive(spriteLock.gameObject, true);
            NGUITools.SetActive(trans_starsParent.gameObject, false);
        }
    }

    public void UpdateInfo(string icon,string quality, int starCount)
    {
        spriteIcon.spriteName = icon;
        spriteQuality.spriteName = quality;
        for (int i = 0, max = spriteStars.Length; i < max; i++)
        {
            // Above five, the stars switch to the second sprite and only the excess shows: 7 shows
            // 2, 3 shows 3 regular stars, and 10 or more shows all five.
            spriteStars[i].spriteName = starCount > 5 ? "icon-zuanshi-d" : "icon-stars-d";
            spriteStars[i].gameObject.SetActive(starCount > 5 ? i < starCount - 5 : i < starCount);
        }
    }
}
