using UnityEngine;

/// <summary>
/// Reads what ScriptBehaviour.Find returns as the widget the caller expects: the object itself
/// when it is one, else that component on the object found.
/// </summary>
public static class ObjectExtension
{
    public static UILabel AsLabel(this Object obj)
    {
        UILabel label = obj as UILabel;
        if (label != null)
            return label;
        GameObject go = obj as GameObject;
        if (go != null)
            return go.GetComponent<UILabel>();
        Component component = obj as Component;
        return component != null ? component.GetComponent<UILabel>() : null;
    }
}
