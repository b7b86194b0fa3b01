using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 对象池: hidden effect objects kept by name for reuse.
/// </summary>
public class iFactory
{
    private readonly Dictionary<string, Queue<GameObject>> pool = new Dictionary<string, Queue<GameObject>>();

    /// <summary>
    /// Keeps the object under the key, shown or hidden as asked.
    /// </summary>
    public void Push(string key, GameObject obj, bool active)
    {
        if (obj == null)
            return;
        obj.SetActive(active);
        Queue<GameObject> queue;
        if (!pool.TryGetValue(key, out queue))
        {
            queue = new Queue<GameObject>();
            pool.Add(key, queue);
        }
        queue.Enqueue(obj);
    }

    /// <summary>
    /// An object kept under the key, or null when none is left (destroyed ones are skipped).
    /// </summary>
    public GameObject Pull(string key)
    {
        Queue<GameObject> queue;
        if (!pool.TryGetValue(key, out queue))
            return null;
        while (queue.Count > 0)
        {
            GameObject obj = queue.Dequeue();
            if (obj != null)
                return obj;
        }
        return null;
    }

    /// <summary>
    /// Destroys every object kept.
    /// </summary>
    public void Dispose()
    {
        foreach (Queue<GameObject> queue in pool.Values)
        {
            foreach (GameObject obj in queue)
            {
                if (obj != null)
                    Object.Destroy(obj);
            }
        }
        pool.Clear();
    }
}
