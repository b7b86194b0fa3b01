/*
 * Shows a win or lose effect for a city attack result, then closes after timer seconds. On enable
 * it picks up a pending result stored in GlobalData.CitySystemVo, and ShowPanel can also be called
 * directly. PlayEffect lazily instantiates the matching effect under the Effect node. On a win it
 * also plays a sound and broadcasts the consume-buy event with the city id. It clears the stored
 * result, and OnHide then hides every effect, releases the UI priority manager's busy flag and
 * closes.
 */
using UnityEngine;
using System.Collections;

public class CityWarResultPanel : JallavanDialogBase
{
    GameObject transEffect;
    Transform transUIdtgcshibai;
    Transform transUIdtgxchengchi01s;
    /// <summary>
    /// This is how long, in seconds, the result effect stays up before OnHide runs.
    /// </summary>
    private float timer = 2;
    protected override void OnEnable()
    {
        base.OnEnable();
        if (GlobalData.CitySystemVo.GC_PUSH_CITY_ATTACK != null)
        {
            ShowPanel(GlobalData.CitySystemVo.GC_PUSH_CITY_ATTACK);
        }
    }

    protected override void Initialize()
    {
        base.Initialize();
        transEffect = Find("Effect") as GameObject;
        NGUITools.SetActive(transEffect.gameObject, false);
    }

    public void ShowPanel(C3036_GC_PUSH_CITY_ATTACK data)
    {
        NGUITools.SetActive(base.gameObject, true);
        NGUITools.SetActive(transEffect.gameObject, false);

        StartCoroutine(PlayEffect(data));
    }

    IEnumerator PlayEffect(C3036_GC_PUSH_CITY_ATTACK data)
    {
        // With null data the coroutine exits without hiding the panel or clearing the busy flag.
        if (data == null) yield break;
        NGUITools.SetActive(transEffect.gameObject, true);
        // An isWin value of 0 is a defeat; any other value takes the win path.
        if (data.isWin == 0)
        {
            if (null == transUIdtgcshibai)
            {
                transUIdtgcshibai = ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIdtgcshibai", transEffect.gameObject).transform; //失败
            }
            NGUITools.SetActive(transUIdtgcshibai.gameObject, true);
        }
        else
        {
            AudioManager.Play(AudioEnum.Audio_City_Pass);
            if (null == transUIdtgxchengchi01s)
            {
                transUIdtgxchengchi01s = ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIdtgxchengchi01", transEffect.gameObject).transform; //胜利
            }
            NGUITools.SetActive(transUIdtgxchengchi01s.gameObject, true);
            Messenger.Broadcast(CityWarEvent.GC_FIGHT_CONSUME_BUY.ToString(), data.cityId, true);
        }
        // The result is cleared before the wait, so re-enabling the panel during those two seconds
        // finds nothing pending and does not replay it.
        GlobalData.CitySystemVo.GC_PUSH_CITY_ATTACK = null;
        yield return new WaitForSeconds(timer);
        OnHide();
    }

    public void OnHide()
    {
        if (null != transUIdtgcshibai)
        {
            NGUITools.SetActive(transUIdtgcshibai.gameObject, false);
        }

        if (null != transUIdtgxchengchi01s)
        {
            NGUITools.SetActive(transUIdtgxchengchi01s.gameObject, false);
        }

        if (null != transEffect)
        {
            NGUITools.SetActive(transEffect.gameObject, false);
        }
        // This releases the busy flag of the UI priority manager before the panel closes.
        SingletonMono<UIPriorityManager>.Instance.busy = false;
        Close();
    }

    protected override void Dispose()
    {
    }
}
