/*
 * Shows one card of a card group as a small icon. SetData picks the card by index from the group's
 * id list, and UpdateCardInfo draws the icon, quality frame and provision cost, dimming them when
 * the card is not owned. A click opens the get-way, property or magic panel, chosen by ownership
 * and card type, on top of the group panel's card panel.
 */
using UnityEngine;
using Civil.Const;


public class SmallCardInfo : MonoBehaviour
{

    public UISprite spriteQuality;
    public UISprite spriteIcon;
    public UISprite spriteConsume;
    public UILabel consumeTex;
    public UILabel LabelState;
    public Civil.Data.Card.CardVO cardVo;
    public CardGroupStruct item;
    public CardGroupPrefabInfoManager cardGroupPrefabInfoManager;
    /// <summary>
    /// Alpha given to the black tint of cards the player does not own.
    /// </summary>
    private float alphaValue=0.7f;

    private void Awake()
    {
        InitUI();
    }

    /// <summary>
    /// The child paths are fixed; if one is missing, Find returns null and the chained GetComponent
    /// throws.
    /// </summary>
    private void InitUI()
    {
     
        spriteQuality = this.transform.Find("Sprite_Quality").GetComponent<UISprite>();
        spriteIcon = this.transform.Find("Sprite_Icon").GetComponent<UISprite>();
   
        spriteConsume = this.transform.Find("Sprite_consume").GetComponent<UISprite>();
        consumeTex = this.transform.Find("Label_Consume").GetComponent<UILabel>();
        LabelState = this.transform.Find("Label_State").GetComponent<UILabel>();
        LabelState.text =LS.Str("card_click_get");
        UIEventListener.Get(this.gameObject).onClick += OnClickIconButton;    

    }

    /// <summary>
    /// A null group is ignored and the previous card stays on display; index must be valid for
    /// cardGroupIdList.
    /// </summary>
    public void SetData(CardGroupStruct data,int index)
    {
        if(data==null)
        {
            return;
        }
        item = data;
        SetInfo(index);
    }

    /// <summary>
    /// Resolves the model id at index to the player's card; if the lookup returns null,
    /// UpdateCardInfo ignores it and the old display remains.
    /// </summary>
    public void SetInfo(int index)
    {
        Civil.Data.Card.CardVO card = new Civil.Data.Card.CardVO();
        card= GlobalData.PlayerVo.GetCardVoByModelId(item.cardGroupIdList[index]);

        Civil.Data.Card.CardVO cardVo = card;
        UpdateCardInfo(cardVo);
      
    }


    /// <summary>
    /// 点击头像icon
    /// </summary>
    /// <param name="go"></param>
    private void OnClickIconButton(GameObject go)
    {
        // Checks run in order: a needed card opens the get-way panel, an owned troop opens the
        // property panel, and an owned skill opens the magic panel with its position panel set;
        // any other state does nothing.
        if (cardVo.State() == CardState.NEED)
        {
            CardGetWayPanel cardGetWayPanel = WindowStack.Instance.OpenWindow(WindowResId.CardGetWayPanel, cardGroupPrefabInfoManager.cardGroupPanelManager.cardPanel, false) as CardGetWayPanel;
            cardGetWayPanel.ShowGetWayPanel(cardVo, true, false);
        }     
        else if (cardVo.CardAcquire == 1 && cardVo.GetCardType() == CardDataType.Troop)
        {

            CardPropertyPanel cardPropertyPanel = WindowStack.Instance.OpenWindow(WindowResId.CardPropertyPanel, cardGroupPrefabInfoManager.cardGroupPanelManager.cardPanel, true) as CardPropertyPanel;
            cardPropertyPanel.ShowCardProperyPanel(cardVo);
     


        }
        else if (cardVo.CardAcquire == 1 && cardVo.GetCardType() == CardDataType.Skill)
        {

            CardMagicPanel cardMagicPanel = WindowStack.Instance.OpenWindow(WindowResId.CardMagicPanel, cardGroupPrefabInfoManager.cardGroupPanelManager.cardPanel, false) as CardMagicPanel;
            cardMagicPanel.posCardPanel = cardGroupPrefabInfoManager.cardGroupPanelManager.cardPanel;
            cardMagicPanel.ShowMagicCardPanel(cardVo);

  
        }
    }

    /// <summary>
    /// 更新卡片状态
    /// </summary>
    /// <param name="vo"></param>
    public void UpdateCardInfo(Civil.Data.Card.CardVO vo)
    {

        if (vo == null)
        {
            return;
        }

        cardVo = vo;

        // Troop cards draw from the troop atlas and all other types from the magic atlas; the
        // sprite name is the card id.
        bool isTroop = cardVo.FixedData.CardType == CardDataType.Troop;
        AtlasType atlString = isTroop ? AtlasType.Atlas_troop : AtlasType.Atlas_magic;
        SpriteProxy.SetSpriteProxy(spriteIcon, atlString);
        spriteIcon.spriteName = cardVo.FixedData.CardId.ToString();
        spriteQuality.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6(cardVo.CardQuality);
       
        consumeTex.text = cardVo.FixedData.Provision.ToString();

        //是否拥有
        if (cardVo.CardAcquire == 1)
        {
            LabelState.gameObject.SetActive(false);
            // Each pair first sets the base color and then rebuilds it with an explicit alpha, so
            // owned cards end at opaque white and unowned cards at black with alpha 0.7.
            spriteQuality.color = Color.white;
            spriteQuality.color = new Color(spriteQuality.color.r, spriteQuality.color.g, spriteQuality.color.b, 1f);
            spriteIcon.color = Color.white;
            spriteIcon.color = new Color(spriteIcon.color.r, spriteIcon.color.g, spriteIcon.color.b, 1f);
            spriteConsume.color = Color.white;
            spriteConsume.color = new Color(spriteConsume.color.r, spriteConsume.color.g, spriteConsume.color.b, 1f);
        }
        else
        {
            LabelState.gameObject.SetActive(true);
            spriteQuality.color = Color.black;
            spriteQuality.color = new Color(spriteQuality.color.r, spriteQuality.color.g, spriteQuality.color.b, alphaValue);
            spriteIcon.color = Color.black;
            spriteIcon.color = new Color(spriteIcon.color.r, spriteIcon.color.g, spriteIcon.color.b, alphaValue);
            spriteConsume.color = Color.black;
            spriteConsume.color = new Color(spriteConsume.color.r, spriteConsume.color.g, spriteConsume.color.b, alphaValue);

        }

    }

}
