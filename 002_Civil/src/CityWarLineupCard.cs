using System;
using UnityEngine;

/// <summary>
/// A slot of the castellan's defence lineup. State: 0 locked (beyond the general's grid), 1 empty,
/// 2 holding a card. A click on a held card hands its model id and the slot's index to
/// OnClickAction.
/// </summary>
public class CityWarLineupCard : CityWarCard
{
    public Action<int, int> OnClickAction;

    private int index;
    private int state;
    private UISprite spriteEmpty;
    private UISprite spriteLock;
    private Transform transEffect;
    private Transform transChange;
    private Transform transCancel;

    public CityWarLineupCard(Transform trans, int index)
        : base(trans)
    {
        this.index = index;
        spriteEmpty = transform.Find("Sprite_Empty").GetComponent<UISprite>();
        spriteLock = transform.Find("Sprite_Lock").GetComponent<UISprite>();
        UIEventListener.Get(transform.gameObject).onClick = OnClickGo;
    }

    void OnClickGo(GameObject go)
    {
        if (state == 2 && OnClickAction != null)
        {
            OnClickAction(CardModelId, index);
        }
    }

    public int State()
    {
        return state;
    }

    /// <summary>
    /// An empty slot, or a locked one.
    /// </summary>
    public void UpdateInfo(bool isLock)
    {
        state = isLock ? 0 : 1;
        spriteIcon.spriteName = string.Empty;
        spriteQuality.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6(1);
        NGUITools.SetActive(spriteIcon.gameObject, false);
        NGUITools.SetActive(transStars.gameObject, false);
        NGUITools.SetActive(lblCost.gameObject, false);
        NGUITools.SetActive(spriteCost.gameObject, false);
        NGUITools.SetActive(spriteEmpty.gameObject, !isLock);
        NGUITools.SetActive(spriteLock.gameObject, isLock);
    }

    /// <summary>
    /// The card the player puts in the slot; null empties it.
    /// </summary>
    public override void UpdateInfo(Civil.Data.Card.CardVO cardvo)
    {
        if (cardvo == null)
        {
            UpdateInfo(false);
            return;
        }
        state = 2;
        NGUITools.SetActive(spriteEmpty.gameObject, false);
        NGUITools.SetActive(spriteLock.gameObject, false);
        base.UpdateInfo(cardvo);
    }

    /// <summary>
    /// The card the server says holds the slot; null empties it.
    /// </summary>
    public void UpdateInfo(CityListCard card)
    {
        if (card == null)
        {
            UpdateInfo(false);
            return;
        }
        UpdateInfo(GlobalData.PlayerVo.GetCardVoByModelId(card.cardId));
    }

    public void ShowEffect()
    {
        transEffect = Play(transEffect, "Effects/YT_pre/Effect_UIzqpeizhi02");
    }

    public void ShowChange()
    {
        transChange = Play(transChange, "Effects/YT_pre/Effect_UIzqtihuan");
    }

    public void ShowCancel()
    {
        transCancel = Play(transCancel, "Effects/YT_pre/Effect_UIzqchexiao");
    }

    /// <summary>
    /// Plays an effect on the slot's frame for a second, made on first use and reused after (as
    /// the battle lineup's slots do).
    /// </summary>
    private Transform Play(Transform effect, string path)
    {
        if (effect == null)
        {
            effect = ResourceLoader.Instantiate(path, spriteQuality.gameObject).transform;
            EffectController controller = effect.gameObject.AddComponent<EffectController>();
            controller.timer = 1f;
        }
        NGUITools.SetActive(effect.gameObject, true);
        return effect;
    }
}
