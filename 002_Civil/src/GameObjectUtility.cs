using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Finding, adding and destroying objects under a parent.
/// </summary>
public static class GameObjectUtility
{
    /// <summary>
    /// Parents child under parent at the parent's origin, scale 1, on the parent's layer; returns child.
    /// </summary>
    public static GameObject AddGameObject(GameObject parent, GameObject child)
    {
        Transform t = child.transform;
        t.parent = parent.transform;
        t.localPosition = Vector3.zero;
        t.localRotation = Quaternion.identity;
        t.localScale = Vector3.one;
        child.layer = parent.layer;
        return child;
    }

    public static void DestoryGameObject(GameObject go, bool immediate = false)
    {
        if (go == null)
        {
            return;
        }
        if (immediate)
        {
            Object.DestroyImmediate(go);
        }
        else
        {
            Object.Destroy(go);
        }
    }

    public static void ClearChildGameObject(GameObject go, bool immediate)
    {
        List<GameObject> children = new List<GameObject>();
        for (int i = 0; i < go.transform.childCount; i++)
        {
            children.Add(go.transform.GetChild(i).gameObject);
        }
        foreach (GameObject child in children)
        {
            DestoryGameObject(child, immediate);
        }
    }

    public static T GetIfNotAdd<T>(this GameObject go) where T : Component
    {
        T component = go.GetComponent<T>();
        if (component == null)
        {
            component = go.AddComponent<T>();
        }
        return component;
    }

    /// <summary>
    /// The object of that name in the scene.
    /// </summary>
    public static GameObject Find(string name)
    {
        return GameObject.Find(name);
    }

    /// <summary>
    /// The object at path under parent, or in the scene when parent is null.
    /// </summary>
    public static GameObject Find(string path, GameObject parent)
    {
        return Find(path, parent, false);
    }

    /// <summary>
    /// As Find(path, parent); deep also looks for a descendant of that name at any level.
    /// </summary>
    public static GameObject Find(string path, GameObject parent, bool deep)
    {
        if (parent == null)
        {
            return GameObject.Find(path);
        }
        Transform found = parent.transform.Find(path);
        if (found == null && deep)
        {
            foreach (Transform t in parent.GetComponentsInChildren<Transform>(true))
            {
                if (t.name == path && t != parent.transform)
                {
                    found = t;
                    break;
                }
            }
        }
        return found != null ? found.gameObject : null;
    }

    public static T FindAndGet<T>(string path, GameObject root) where T : Component
    {
        GameObject go = Find(path, root);
        return go != null ? go.GetComponent<T>() : null;
    }

    public static T FindAndAdd<T>(string path, GameObject root) where T : Component
    {
        GameObject go = Find(path, root);
        return go != null ? go.GetIfNotAdd<T>() : null;
    }

    /// <summary>
    /// The T on the child called name of the object at path under parent (parent itself for an
    /// empty path); the child is made if it is not there.
    /// </summary>
    public static T FindAndAddChild<T>(string path, GameObject parent, string name) where T : Component
    {
        GameObject holder = string.IsNullOrEmpty(path) ? parent : Find(path, parent);
        Transform child = holder.transform.Find(name);
        GameObject go;
        if (child != null)
        {
            go = child.gameObject;
        }
        else
        {
            go = new GameObject(name);
            AddGameObject(holder, go);
        }
        return go.GetIfNotAdd<T>();
    }
}
