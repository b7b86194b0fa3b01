using UnityEngine;

/// <summary>
/// Loads what the game keeps under Resources and makes objects from its prefabs.
/// </summary>
public static class ResourceLoader
{
    public static Object LoadFromResources(string path)
    {
        return Resources.Load(path);
    }

    public static Object Load(string path)
    {
        return Resources.Load(path);
    }

    public static byte[] LoadByte(string path)
    {
        TextAsset text = Resources.Load(path) as TextAsset;
        return text != null ? text.bytes : null;
    }

    public static string LoadText(string path)
    {
        TextAsset text = Resources.Load(path) as TextAsset;
        return text != null ? text.text : null;
    }

    /// <summary>
    /// An object made from the prefab at path, parented under parent when one is given; null, with
    /// an error logged, when there is no such prefab.
    /// </summary>
    public static GameObject Instantiate(string path, GameObject parent = null)
    {
        GameObject prefab = Load(path) as GameObject;
        if (prefab == null)
        {
            Debug.LogError("ResourceLoader: no prefab at " + path);
            return null;
        }
        GameObject go = Object.Instantiate(prefab) as GameObject;
        if (parent != null)
        {
            GameObjectUtility.AddGameObject(parent, go);
        }
        return go;
    }

    public static GameObject Instantiate(string path, Transform parent)
    {
        return Instantiate(path, parent != null ? parent.gameObject : null);
    }
}
