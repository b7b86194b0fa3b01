using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Preloads a list of resource paths, one a frame, then calls the callback with the last path put
/// in the list (the scene loaders put the prefab they instantiate last).
/// </summary>
public class ListLoader : MonoBehaviour
{
    private List<string> waitLoad = new List<string>();
    private Action<string> callback;
    private int loaded;

    public static ListLoader CreateInstance(GameObject parent)
    {
        return parent.AddComponent<ListLoader>();
    }

    /// <summary>
    /// 0 to 1, the share of the list loaded so far; 1 for an empty list.
    /// </summary>
    public float Progress
    {
        get { return waitLoad.Count == 0 ? 1f : (float)loaded / waitLoad.Count; }
    }

    public void PutWaitLoad(string path)
    {
        waitLoad.Add(path);
    }

    public void SetCallback(Action<string> callback)
    {
        this.callback = callback;
    }

    public void Load()
    {
        StartCoroutine(Loading());
    }

    private IEnumerator Loading()
    {
        for (loaded = 0; loaded < waitLoad.Count; )
        {
            ResourceLoader.Load(waitLoad[loaded]);
            loaded++;
            yield return null;
        }
        if (callback != null)
            callback(waitLoad.Count > 0 ? waitLoad[waitLoad.Count - 1] : null);
    }

    public void Dispose()
    {
        StopAllCoroutines();
        callback = null;
        Destroy(this);
    }
}
