/*
 * Shows a card won from an opened treasure chest and then notifies the panel that owns it.
 * Initialize instantiates the card prefab under this object and caches the child widgets and the
 * tweens on this object. ShowTreasureAward builds a display card from the player's card for the
 * reward id, fills in the name and count, and hides the pieces. It then starts MoveCard, which
 * reveals the pieces in timed steps and ends by calling the parent panel. ParentCardItem has to be
 * called before MoveCard reaches its callbacks, because the coroutine uses parenPanel.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// 跨服战宝箱获得卡牌显示组件
/// </summary>
public class QualifyingTreasureCardControl : WindowControl
{
    private Transform cardTrans;
    private GameObject spriteBg;
    private UILabel cardName;
    private UILabel cardNum;
    private TweenScale tweenScale;
    private TweenPosition tweenPosition;
    private QualifyingOpenTreasurePanel parenPanel;

    private CardPrefabInfoManager cardManager;

    public override void Initialize()
    {
        base.Initialize();
        // The card prefab is instantiated as a child of this object, and AddMissingComponent makes
        // sure it carries a CardPrefabInfoManager; that prefab's transform is the piece MoveCard
        // shows.
        cardManager = NGUITools.AddMissingComponent<CardPrefabInfoManager>(ResourceLoader.Instantiate("Prefabs/Card/CardPrefab", gameObject));
        cardTrans = cardManager.transform;
        spriteBg = transform.FindChild("CardInfo/SpriteBg").gameObject;
        cardName = transform.FindChild("CardInfo/SpriteBg/cardName").GetComponent<UILabel>();
        cardNum = transform.FindChild("CardInfo/cardNum").GetComponent<UILabel>();

        tweenScale = gameObject.GetComponent<TweenScale>();
        tweenPosition = gameObject.GetComponent<TweenPosition>();
    }

    /**父级控制器**/
    public void ParentCardItem(QualifyingOpenTreasurePanel parPanel)
    {
        this.parenPanel = parPanel;
    }

    /// <summary>
    /// 显示宝箱中的卡牌
    /// </summary>
    public void ShowTreasureAward(RewardList reward)
    {
        gameObject.SetActive(true);
        var card = GlobalData.PlayerVo.GetCardVoByModelId(reward.id);
        // A new CardVO takes only the model id, convert number, star and fixed data from the
        // player's card, with quality fixed at 1, so UpdateInfo draws those values rather than the
        // player's own card object.
        var cardSoul =  new Civil.Data.Card.CardVO();
        cardSoul.CardModelId = card.CardModelId;
        cardSoul.ConvertNum = card.ConvertNum;
        cardSoul.CardStar = (short)card.FixedData.Star;
        cardSoul.CardQuality = 1;
        cardSoul.FixedData = card.FixedData;
        if (cardSoul.FixedData.BackGroundImage == 1002)//远古标记
        {
            AudioManager.Play(AudioEnum.Aduio_Open_YuanGu);//点击开启宝箱获得远古碎片音效
        }
        cardManager.UpdateInfo(cardSoul, 1);
        cardName.text = card.FixedData.Name;
        cardNum.text = "X" + reward.count;
        // MoveCard re-activates the card itself at once, so only the background and the count stay
        // hidden until their delays pass.
        HideAll();
        StartCoroutine(MoveCard());
    }

    /// <summary>
    /// 隐藏所有
    /// </summary>
    private void HideAll()
    {
        cardTrans.gameObject.SetActive(false);
        spriteBg.gameObject.SetActive(false);
        cardNum.gameObject.SetActive(false);
    }

    /// <summary>
    /// 卡牌飞来动画
    /// </summary>
    private IEnumerator MoveCard()
    {
        cardTrans.gameObject.SetActive(true);
        tweenPosition.ResetToBeginning();
        tweenScale.ResetToBeginning();
        // Timeline from the call: the tweens start at 1.5s, the background appears at 1.8s, the
        // count at 2.0s, the grid update runs at 2.2s and the click reset at 2.4s.
        yield return new WaitForSeconds(1.5f);
        tweenPosition.PlayForward();
        tweenScale.PlayForward();

        yield return new WaitForSeconds(0.3f);
        spriteBg.gameObject.SetActive(true);

        yield return new WaitForSeconds(0.2f);
        cardNum.gameObject.SetActive(true);

        yield return new WaitForSeconds(0.2f);
        //播放完动画更新宝物格子信息
        parenPanel.UpdateTreasureState();
        //重置点击状态
        yield return new WaitForSeconds(0.2f);
        // The click reset comes last, 0.2s after the grid update, so the panel changes its
        // treasure state before it accepts clicks again.
        parenPanel.ResetClickStatus();
    }
}
