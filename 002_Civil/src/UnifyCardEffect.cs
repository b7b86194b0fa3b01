/*
 * Shows a list of cards one by one in its own overlay, and each click on the background advances
 * to the next card. Show takes either reward objects or raw card ids; it keeps one list and nulls
 * the other so OnClickBG knows which one to read. After the last card, Close resets the card,
 * empties a reward list, calls onFinish and hides the object.
 */
using UnityEngine;
using System.Collections.Generic;
using Civil.Const;
using Civil.Data.Card;
using Civil.Data.Skill;

public class UnifyCardEffect : MonoBehaviour
{
    public delegate void OnFinish();
    #region
    CardPrefabInfoManager manager;
    TweenRotation tweenRotation;
    TweenScale tweenScale;

    GameObject bg;
    List<UnifyAwardPanel.UnifyAwardVo> cardList;
    List<int> cardIdList;
    int cardCount;
    int cardIndex = 0;
    float duration = 0.3f;
    public OnFinish onFinish;
    #endregion

    /// <summary>
    /// The card and its two tweens are set up once. They play for 0.3 seconds with no delay,
    /// spinning from 720 degrees to rest and scaling from 0.01 to full size.
    /// </summary>
    void Awake()
    {
        if (null == manager)
        {
            manager = Util.Instance.GetComponent<CardPrefabInfoManager>(gameObject, "Prefabs/Card/CardPrefab");

            tweenRotation = NGUITools.AddMissingComponent<TweenRotation>(manager.gameObject);
            tweenRotation.enabled = false;
            tweenRotation.duration = duration;
            tweenRotation.from = new Vector3(0, 0, 720);
            tweenRotation.to = Vector3.zero;

            tweenScale = NGUITools.AddMissingComponent<TweenScale>(manager.gameObject);
            tweenScale.enabled = false;
            tweenScale.duration = duration;
            tweenScale.from = new Vector3(0.01f, 0.01f, 1);
            tweenScale.to = Vector3.one;
        }

        bg = transform.Find("Sprite_BG").gameObject;
        UIEventListener.Get(bg).onClick = OnClickBG;
    }

    public void Show(List<UnifyAwardPanel.UnifyAwardVo> mCardList)
    {
        cardIndex = 0;
        // The caller's list is kept by reference, so Close clears that same list.
        cardList = mCardList;
        cardIdList = null;
        // cardCount is fixed here; with 3 cards, the third click closes the overlay.
        cardCount = cardList.Count;
        NGUITools.SetActive(gameObject, true);
        PlayByCardList();
    }

    public void Show(List<int> mCardIdList)
    {
        cardIndex = 0;
        cardIdList = mCardIdList;
        cardList = null;
        cardCount = cardIdList.Count;
        NGUITools.SetActive(gameObject, true);
        PlayByCardIdList();
    }

    private void PlayByCardList()
    {
        ResetCard();
        UnifyAwardPanel.UnifyAwardVo vo = cardList[cardIndex];
        int cardID = int.Parse(vo.IconSpriteName);
        CardSkillDataVO cardSkillVO = SkillDataManager.GetCardSkill(cardID);
        CardVO cardVO = new CardVO();
        cardVO.FixedData = cardSkillVO;
        manager.UpdateInfo(cardVO, 1, 1);
        tweenRotation.PlayForward();
        tweenScale.PlayForward();
    }

    private void PlayByCardIdList()
    {
        ResetCard();
        int cardID = cardIdList[cardIndex];
        CardSkillDataVO cardSkillVO = SkillDataManager.GetCardSkill(cardID);
        CardVO cardVO = new CardVO();
        cardVO.FixedData = cardSkillVO;
        manager.UpdateInfo(cardVO, 1, 1);
        tweenRotation.PlayForward();
        tweenScale.PlayForward();
    }

    private void Close()
    {
        ResetCard();
        if (cardList != null)
            cardList.Clear();
        if (onFinish != null)
        {
            onFinish();
        }
        NGUITools.SetActive(gameObject, false);
    }

    void OnClickBG(GameObject go)
    {
        cardIndex++;
        // The index reaching the count means every card has been shown.
        if (cardIndex >= cardCount)
        {
            cardIndex = 0;
            Close();
        }
        else if (cardList != null)
        {
            PlayByCardList();
        }
        else
        {
            PlayByCardIdList();
        }
    }

    private void ResetCard()
    {
        tweenRotation.ResetToBeginning();
        tweenScale.ResetToBeginning();
        // Starts each card small so the scale tween grows it from its starting size.
        manager.transform.localScale = new Vector3(0.01f, 0.01f, 1.0f);
    }
}
