using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One root object per WindowLayerDefinition under the UI root, named after the layer, that the
/// game parents its panels to. Before BuildHolder runs, the first layer asked for builds the
/// holder on the "UI Root" object, made bare if there is none.
/// </summary>
public class LayerHolder
{
    private static GameObject holderRoot;
    private static readonly Dictionary<WindowLayerDefinition, GameObject> layers = new Dictionary<WindowLayerDefinition, GameObject>();

    public static void BuildHolder(GameObject uiRoot)
    {
        holderRoot = uiRoot;
        layers.Clear();
        foreach (WindowLayerDefinition layer in Enum.GetValues(typeof(WindowLayerDefinition)))
        {
            string name = layer.ToString();
            Transform existing = uiRoot.transform.Find(name);
            GameObject go = existing != null ? existing.gameObject : new GameObject(name);
            if (existing == null)
            {
                GameObjectUtility.AddGameObject(uiRoot, go);
            }
            layers[layer] = go;
        }
    }

    public static GameObject GetLayerRootObject(WindowLayerDefinition layer)
    {
        if (holderRoot == null)
        {
            GameObject uiRoot = GameObject.Find("UI Root");
            BuildHolder(uiRoot != null ? uiRoot : new GameObject("UI Root"));
        }
        return layers[layer];
    }

    /// <summary>
    /// Moves what layer from holds to layer to, at that layer's depth.
    /// </summary>
    public static void SwapLayer(WindowLayerDefinition from, WindowLayerDefinition to)
    {
        Transform source = GetLayerRootObject(from).transform;
        GameObject target = GetLayerRootObject(to);
        List<GameObject> children = new List<GameObject>();
        for (int i = 0; i < source.childCount; i++)
        {
            children.Add(source.GetChild(i).gameObject);
        }
        foreach (GameObject child in children)
        {
            child.transform.parent = target.transform;
            WindowLayer.Apply(child, to);
        }
    }

    public static void ClearLayerObject(WindowLayerDefinition layer)
    {
        GameObjectUtility.ClearChildGameObject(GetLayerRootObject(layer), false);
    }
}
