/*
 * Plays the city-passed effect through the UI priority queue. Play enqueues an OpenCity action.
 * When that action runs, the coroutine waits, consumes the passed city's isJustPass flag, then
 * plays a sound and the effect. Each branch ends in HideAndReset, either directly or as the
 * effect's completion callback, and HideAndReset clears the priority manager's busy flag.
 */
using UnityEngine;
using System.Collections;

public class CityPassEffectControl : WindowControl
{
    private CityPassEffect passEffect;

    public CityPassEffectControl()
    {
    }

    public override void Initialize()
    {
    }

    public void Play(Transform trans)
    {
        ActionPriorityList.Add(new ActionPriority(UIPriority.OpenCity, () =>
        {
            if (GlobalData.CitySystemVo.IsInit) StartCoroutine(OnPassCity(trans));
            else HideAndReset();
        }, null));
    }

    IEnumerator OnPassCity(Transform arg1)
    {
        yield return new WaitForSeconds(0.2f);
        CitySystemItemVo city = GlobalData.CitySystemVo.PassCity;
        if (city != null && city.isJustPass)
        {
            // Clearing the flag before the delays keeps the effect from playing twice for the same
            // pass.
            city.isJustPass = false;
            yield return new WaitForSeconds(0.5f);
            AudioManager.Play(AudioEnum.Audio_City_Pass);
            // The effect window is built lazily on the SUPREME layer and reused while it still
            // exists.
            if (passEffect == null)
            {
                passEffect = WindowLayer.Builder<CityPassEffect>("UI/CitySystem/CityPass/CityPassEffect", WindowLayerDefinition.SUPREME);
                GameObjectUtility.AddGameObject(LayerHolder.GetLayerRootObject(WindowLayerDefinition.SUPREME), passEffect.gameObject);
                passEffect.Initialize();
            }
            passEffect.Play(HideAndReset);
        }
        else HideAndReset();
    }

    private void HideAndReset()
    {
        SingletonMono<UIPriorityManager>.Instance.busy = false;
        Destroy(passEffect);
    }

    public override void Dispose()
    {
        if (passEffect != null) Destroy(passEffect);
    }
}
