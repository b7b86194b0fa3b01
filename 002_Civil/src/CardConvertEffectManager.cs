/*
 * Plays a card reveal on a full-screen layer: first an opening effect, then the card grows from
 * near zero while it spins two full turns back to rest, then an idle effect. Awake wires the
 * background click and hides the layer, so UpdateCardEffect must be called to show it. The card
 * prefab and its tweens are created on the first call and reused after that. A boolean flag blocks
 * the background click until the spin has finished.
 */
using Civil.Const;
using UnityEngine;

public class CardConvertEffectManager : MonoBehaviour
{
    /// <summary>
    /// Set only by the rotation tween's finish callback, and cleared on each new reveal and on
    /// dismissal.
    /// </summary>
    bool boolOpenEffectOver = false;

    TweenScale transScaleCcard;
    Transform cardEffectParent;
    TweenRotation transRotationcard;
    GameObject cardOpenEffectObj;
    GameObject cardIdelEffectObj;
    GameObject cardEffectBgObj;
    CardPrefabInfoManager cardPrefabInfoManager;

    void InitUi()
    {
        cardEffectParent = this.transform;
        cardEffectBgObj = cardEffectParent.Find("Sprite_BG").gameObject;
        UIEventListener.Get(cardEffectBgObj).onClick = OnClickEffectBg;
    }

    void OnClickEffectBg(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Button_Click);
        // Clicks during the reveal are ignored, so it cannot be dismissed halfway.
        if (!boolOpenEffectOver)
        {
            return;
        }

        boolOpenEffectOver = false;
        CloseCardEffect();
        CloseCardIdelEffect();
        // Puts the card back at the tween's start scale, so it stays tiny until the next reveal's
        // 0.7 s delay is over.
        cardPrefabInfoManager.transform.localScale = new Vector3(0.01f, 0.01f, 1);
        cardEffectParent.gameObject.SetActive(false);
    }

    public void UpdateCardEffect(Civil.Data.Card.CardVO cardVo)
    {
        if (cardVo == null)
        {
            return;
        }
        boolOpenEffectOver = false;
        cardEffectParent.gameObject.SetActive(true);
        
        PlayCardEffect();

        // Both tweens share a 0.7 s delay and a 0.3 s duration, so the card is fully grown and
        // still 1 s after this call; the rotation from 720 to 0 degrees is two full turns.
        if (cardPrefabInfoManager == null)
        {
            GameObject cardObj = ResourceLoader.Instantiate(Util.Instance.cardPrefabPath, cardEffectParent.gameObject);
            cardPrefabInfoManager = cardObj.GetComponent<CardPrefabInfoManager>();
            cardPrefabInfoManager.transform.localScale = new Vector3(0.01f, 0.01f, 1);
            //创建卡牌
            transRotationcard = NGUITools.AddMissingComponent<TweenRotation>(cardPrefabInfoManager.gameObject);
            transRotationcard.enabled = false;
            transRotationcard.from = new Vector3(0, 0, 720);
            transRotationcard.to = Vector3.zero;
            transRotationcard.duration = 0.3f;
            transRotationcard.delay = 0.7f;

            transScaleCcard = NGUITools.AddMissingComponent<TweenScale>(cardPrefabInfoManager.gameObject);
            transScaleCcard.enabled = false;
            transScaleCcard.from = new Vector3(0.01f, 0.01f, 1);
            transScaleCcard.to = Vector3.one;
            transScaleCcard.duration = 0.3f;
            transScaleCcard.delay = 0.7f;
        }
        cardPrefabInfoManager.gameObject.SetActive(true);
        transScaleCcard.ResetToBeginning();
        transScaleCcard.PlayForward();

        transRotationcard.ResetToBeginning();
        // The finish callback is set again on each reveal, and it is the only thing that lets the
        // background click through.
        transRotationcard.SetOnFinished(() =>
        {
            boolOpenEffectOver = true;
            PlayCardIdelEffect();
        });
        transRotationcard.PlayForward();

        //更新卡牌信息
        cardPrefabInfoManager.UpdateInfo(cardVo, 1, 1);
    }

    void PlayCardEffect()
    {
        if (cardOpenEffectObj == null)
        {
            cardOpenEffectObj = ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIKck0", cardEffectParent.gameObject);
            cardOpenEffectObj.SetActive(false);
        }
        cardOpenEffectObj.SetActive(true);

    }

    void PlayCardIdelEffect()
    {
        if (cardIdelEffectObj == null)
        {
            cardIdelEffectObj = ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIKck01", cardEffectParent);
            cardIdelEffectObj.SetActive(false);

        }
        cardIdelEffectObj.gameObject.SetActive(true);
       
    }

    void CloseCardIdelEffect()
    {
        if (cardIdelEffectObj != null)
        {
            // The rotation's finish callbacks are cleared here only when the idle effect has been
            // created.
            transRotationcard.onFinished.Clear();
            cardIdelEffectObj.SetActive(false);
        }
    }

    void CloseCardEffect()
    {
        if (cardOpenEffectObj != null)
        {
            cardOpenEffectObj.SetActive(false);
        }
    }

    void Awake()
    {
        InitUi();
        gameObject.SetActive(false);
    }
}
