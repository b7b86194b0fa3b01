using UnityEngine;

/// <summary>
/// 层级: puts an object and everything under it on one layer.
/// </summary>
public class LayerUtility
{
    public static void SetLayer(GameObject go, int layer)
    {
        if (go == null)
            return;
        go.layer = layer;
        foreach (Transform child in go.transform)
            SetLayer(child.gameObject, layer);
    }
}
