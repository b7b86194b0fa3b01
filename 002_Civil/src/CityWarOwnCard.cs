/*
 * Wraps a card's transform so that NGUI clicks and presses on it are forwarded, with the card's
 * model id, to delegates the owner assigns. It can also show a highlight effect attached to the
 * card.
 */
using UnityEngine;
using System;
using Object = UnityEngine.Object;



public class CityWarOwnCard : CityWarCard
{
    private Transform trans_UIzqpeizhi01;
    public System.Action<int, Transform> OnClickAction;
    public System.Action<bool,int> OnPressAction;
    public CityWarOwnCard(Transform trans)
        : base(trans)
    {
        UIEventListener.Get(transform.gameObject).onClick = OnClickGo;
        UIEventListener.Get(transform.gameObject).onPress = OnPressGo;
    }

    /// <summary>
    /// Press-down and release both arrive here, and state tells them apart. Nothing is sent if no
    /// OnPressAction is assigned.
    /// </summary>
    void OnPressGo(GameObject go, bool state)
    {
        if (OnPressAction != null)
        {
            OnPressAction(state,this.CardModelId);
        }
    }

    void OnClickGo(GameObject go)
    {
        if (OnClickAction != null)
        {
            OnClickAction(CardModelId, transform);
        }
    }

    public void ShowEffect()
    {
        // The effect is instantiated under the card and given its EffectController (timer 1) only
        // on the first call. Later calls just reactivate the cached instance.
        if (null == trans_UIzqpeizhi01)
        {
            trans_UIzqpeizhi01 = ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIzqpeizhi01", transform.gameObject).transform;
            EffectController effect = trans_UIzqpeizhi01.gameObject.AddComponent<EffectController>();
            effect.timer = 1f;
        }
        NGUITools.SetActive(trans_UIzqpeizhi01.gameObject, true);
    }
}
