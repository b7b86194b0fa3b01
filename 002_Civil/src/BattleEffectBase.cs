/*
 * Loads a named effect asset asynchronously and, when loading finishes, runs the subclass's OnPlay
 * and then Dispose. Play stores the name and owner id, then starts the load. It does this inside a
 * coroutine on EffectManager.Instance, or directly when no instance exists. The loader calls
 * onLoadFinsh as its callback. Subclasses read effectName and ownerId inside OnPlay, so both must
 * still be set when the callback fires.
 */
using System;
using System.Collections;
using UnityEngine;

public abstract class BattleEffectBase
{
    protected string effectName;
    protected int ownerId; //拥有者
    protected abstract void OnPlay();
    #region public
    /// <summary>
    /// 播放
    /// </summary>
    /// <param name="effectName">effect Name</param>
    /// <param name="ownerId">主属性 包括技能buff id </param>
    public void Play(string effectName, int ownerId = 0)
    {
        // A null or empty name returns before any field changes or any load starts.
        if (string.IsNullOrEmpty(effectName))
        {
            return;
        }
        this.ownerId = ownerId;
        this.effectName = effectName;

        if (EffectManager.Instance != null)
        {
            EffectManager.Instance.StartCoroutine(StartCoroutineAsyncLoad());
        }
        else
        {
            AsyncLoad(this.effectName);
        }
    }
    #endregion

    /// <summary>
    /// 资源加载回调----播放特效方法
    /// </summary>
    /// <param name="asset"></param>
    void onLoadFinsh(Asset asset)
    {
        // An exception from OnPlay is logged rather than thrown on, so Dispose still runs after a
        // failed play.
        try
        {
            OnPlay();
        }
        catch (Exception ex)
        {
            Debug.LogException(ex);
        }
        // Dispose clears effectName, so the same instance needs another Play before it can show an
        // effect again.
        Dispose();
    }

    IEnumerator StartCoroutineAsyncLoad()
    {
        // StartCoroutine runs this body up to its first yield at once, so the load is requested
        // during the Play call itself.
        AsyncLoad(this.effectName);
        yield return null;
    }

    void AsyncLoad(string effectName)
    {
        SingletonMono<AssetLoader>.GetInstance().AsyncLoad(ResPath.EffectsPath + effectName, onLoadFinsh);
    }


    public virtual void Dispose()
    {
        this.effectName = null;
    }

    protected GameObject GetEffect(string effectName, bool autoDestroy = true, float survivalTime = 2f, bool showAtStart = true)
    {
        return EffectManager.GetEffect(effectName, autoDestroy, survivalTime, showAtStart);
    }

    /// <summary>
    /// 根据ID寻找玩家对象
    /// </summary>
    protected GameObject GetPlayerObj(int id)
    {
        return EffectManager.GetPlayerObj(id);
    }
}
