/*
 * Dialog version of the card reveal: it uses the same opening effect, the same delayed
 * grow-and-spin of a card created on first use, and a finishing effect. Here, clicking the
 * background after the spin closes the dialog instead of hiding a layer. SetCardConverEffect
 * starts each reveal, and the flag set by the rotation tween's finish callback decides whether a
 * background click is accepted.
 */
using Civil.Const;
using UnityEngine;

public class CardConvertPanel : JallavanDialogBase
{
    /// <summary>
    /// False from the start of a reveal until the rotation tween finishes.
    /// </summary>
    bool isPlayEffectOver = false;

    TweenScale tweenScale;
    TweenRotation tweenRotation;

    GameObject cardOpenEffectObj;
    GameObject cardOverEffectObj;
    GameObject cardEffectBgObj;
    GameObject cardConvertObj;
    CardPrefabInfoManager cardPrefabInfoManager;

    protected override void Initialize()
    {
        base.Initialize();

        cardConvertObj = Find("spriteBgObj") as GameObject;
        cardEffectBgObj = Find("Sprite_BG1") as GameObject;
        // The handler is assigned rather than added, so the background keeps a single click
        // handler.
        UIEventListener.Get(cardEffectBgObj).onClick = OnClickEffectBg;        
    }

    void OnClickEffectBg(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Button_Click);
        if (!isPlayEffectOver)
        {
            return;
        }

        isPlayEffectOver = false;
        CloseCardEffect();
        // Returns the card to the tween's start scale before the dialog closes.
        cardPrefabInfoManager.transform.localScale = new Vector3(0.01f, 0.01f, 1);
        this.Close();
    }

    public void SetCardConverEffect(Civil.Data.Card.CardVO cardVo)
    {
        if (cardVo == null)
        {
            return;
        }
        isPlayEffectOver = false;
        PlayCardEffect();

        // The card is created once, under the background object; its scale and rotation tweens
        // wait 0.7 s and then run for 0.3 s.
        if (cardPrefabInfoManager == null)
        {
            GameObject cardObj = ResourceLoader.Instantiate(Util.Instance.cardPrefabPath, cardConvertObj);
            cardPrefabInfoManager = NGUITools.AddMissingComponent<CardPrefabInfoManager>(cardObj);
            cardPrefabInfoManager.transform.localScale = new Vector3(0.01f, 0.01f, 1);
            //创建卡牌
            tweenRotation = NGUITools.AddMissingComponent<TweenRotation>(cardPrefabInfoManager.gameObject);
            tweenRotation.enabled = false;
            tweenRotation.from = new Vector3(0, 0, 720);
            tweenRotation.to = Vector3.zero;
            tweenRotation.duration = 0.3f;
            tweenRotation.delay = 0.7f;


            tweenScale = NGUITools.AddMissingComponent<TweenScale>(cardPrefabInfoManager.gameObject);
            tweenScale.enabled = false;
            tweenScale.from = new Vector3(0.01f, 0.01f, 1);
            tweenScale.to = Vector3.one;
            tweenScale.duration = 0.3f;
            tweenScale.delay = 0.7f;
        }
        cardPrefabInfoManager.gameObject.SetActive(true);
        tweenScale.ResetToBeginning();
        tweenScale.PlayForward();

        tweenRotation.ResetToBeginning();
        // When the spin ends, the click is unlocked and the finishing effect is shown.
        tweenRotation.SetOnFinished(() =>
        {
            isPlayEffectOver = true;
            PlayCardOverEffect();
        });
        tweenRotation.PlayForward();

        //更新卡牌信息
        cardPrefabInfoManager.UpdateInfo(cardVo, 1, 1);
    }

    void PlayCardEffect()
    {
        if (cardOpenEffectObj == null)
        {
            cardOpenEffectObj = ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIKck0", cardConvertObj);
            cardOpenEffectObj.SetActive(false);
        }
        cardOpenEffectObj.SetActive(true);

    }

    void PlayCardOverEffect()
    {
        if (cardOverEffectObj == null)
        {
            cardOverEffectObj = ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIKck01", cardConvertObj);
            cardOverEffectObj.SetActive(false);
        }
        cardOverEffectObj.gameObject.SetActive(true);
        
    }

    void CloseCardEffect()
    {
        if (cardOpenEffectObj != null)
        {
            cardOpenEffectObj.SetActive(false);
        }
        if (cardOverEffectObj != null)
        {
            // The rotation's finish callbacks are cleared only when the finishing effect has been
            // created.
            tweenRotation.onFinished.Clear();
            cardOverEffectObj.SetActive(false);
        }
    }
}
