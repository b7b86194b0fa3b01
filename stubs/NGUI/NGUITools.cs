// Stand-in for NGUI's NGUITools (NGUI library, see README): the helpers screens use to add, show,
// hide and destroy objects.
using UnityEngine;

public static class NGUITools
{
    public static bool GetActive(GameObject go) { return go != null && go.activeInHierarchy; }

    public static bool GetActive(Behaviour mb) { return mb != null && mb.enabled && mb.gameObject.activeInHierarchy; }

    public static void SetActiveSelf(GameObject go, bool state) { go.SetActive(state); }

    public static void SetActive(GameObject go, bool state) { SetActive(go, state, true); }

    // Showing an object in compatibility mode also shows its children when none of them is shown.
    public static void SetActive(GameObject go, bool state, bool compatibilityMode)
    {
        if (go == null) return;
        if (state) Activate(go.transform, compatibilityMode);
        else go.SetActive(false);
    }

    static void Activate(Transform t, bool compatibilityMode)
    {
        t.gameObject.SetActive(true);
        if (!compatibilityMode) return;
        for (int i = 0, imax = t.childCount; i < imax; ++i)
            if (t.GetChild(i).gameObject.activeSelf) return;
        for (int i = 0, imax = t.childCount; i < imax; ++i)
            Activate(t.GetChild(i), true);
    }

    public static void SetActiveChildren(GameObject go, bool state)
    {
        Transform t = go.transform;
        for (int i = 0, imax = t.childCount; i < imax; ++i) SetActive(t.GetChild(i).gameObject, state);
    }

    // A new empty object under the parent, on its layer.
    public static GameObject AddChild(GameObject parent) { return AddChild(parent, true); }

    public static GameObject AddChild(GameObject parent, bool undo)
    {
        GameObject go = new GameObject();
        if (parent != null)
        {
            Transform t = go.transform;
            t.parent = parent.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    // A copy of the prefab under the parent, at its origin, unrotated, unscaled, on its layer.
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = Object.Instantiate(prefab) as GameObject;
        if (go != null && parent != null)
        {
            Transform t = go.transform;
            t.parent = parent.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    public static T AddChild<T>(GameObject parent) where T : Component
    {
        GameObject go = AddChild(parent);
        go.name = typeof(T).Name;
        return go.AddComponent<T>();
    }

    public static T AddMissingComponent<T>(this GameObject go) where T : Component
    {
        T comp = go.GetComponent<T>();
        if (comp == null) comp = go.AddComponent<T>();
        return comp;
    }

    // Destroys at the end of the frame, but takes a game object out of its parent at once, so a
    // grid repositioned in the same frame no longer counts it.
    public static void Destroy(Object obj)
    {
        if (obj == null) return;
        GameObject go = obj as GameObject;
        if (go == null && obj is Transform) go = ((Transform)obj).gameObject;
        if (go != null)
        {
            go.transform.parent = null;
            Object.Destroy(go);
        }
        else Object.Destroy(obj);
    }

    public static void DestroyImmediate(Object obj)
    {
        if (obj == null) return;
        if (Application.isEditor) Object.DestroyImmediate(obj);
        else Object.Destroy(obj);
    }

    public static void SetLayer(GameObject go, int layer)
    {
        go.layer = layer;
        Transform t = go.transform;
        for (int i = 0, imax = t.childCount; i < imax; ++i) SetLayer(t.GetChild(i).gameObject, layer);
    }

    // A box collider the size of the object's widgets (added, or the present one resized).
    public static BoxCollider AddWidgetCollider(GameObject go) { return AddWidgetCollider(go, false); }

    public static BoxCollider AddWidgetCollider(GameObject go, bool considerInactive)
    {
        if (go == null) return null;
        BoxCollider box = go.GetComponent<BoxCollider>();
        if (box == null) box = go.AddComponent<BoxCollider>();
        UpdateWidgetCollider(box, considerInactive);
        return box;
    }

    public static void UpdateWidgetCollider(BoxCollider box, bool considerInactive)
    {
        if (box == null) return;
        GameObject go = box.gameObject;
        UIWidget w = go.GetComponent<UIWidget>();
        Bounds b;
        if (w != null)
        {
            Vector3[] corners = w.localCorners;
            b = new Bounds(corners[0], Vector3.zero);
            b.Encapsulate(corners[2]);
        }
        else b = NGUIMath.CalculateRelativeWidgetBounds(go.transform, go.transform, considerInactive);
        box.center = b.center;
        box.size = new Vector3(b.size.x, b.size.y, 0f);
    }

    public static T FindInParents<T>(GameObject go) where T : Component
    {
        return go == null ? null : FindInParents<T>(go.transform);
    }

    public static T FindInParents<T>(Transform trans) where T : Component
    {
        for (Transform t = trans; t != null; t = t.parent)
        {
            T comp = t.GetComponent<T>();
            if (comp != null) return comp;
        }
        return null;
    }

    // Tells the widgets under the object that their parent changed (they look up their panel and
    // parent rect again).
    public static void MarkParentAsChanged(GameObject go)
    {
        UIRect[] rects = go.GetComponentsInChildren<UIRect>();
        for (int i = 0, imax = rects.Length; i < imax; ++i) rects[i].ParentHasChanged();
    }

    // The camera that draws the layer: an event camera first, then the main camera, then any.
    public static Camera FindCameraForLayer(int layer)
    {
        int layerMask = 1 << layer;
        for (int i = 0; i < UICamera.list.size; ++i)
        {
            Camera cam = UICamera.list.buffer[i].cachedCamera;
            if (cam != null && (cam.cullingMask & layerMask) != 0) return cam;
        }
        Camera main = Camera.main;
        if (main != null && (main.cullingMask & layerMask) != 0) return main;
        foreach (Camera cam in Object.FindObjectsOfType<Camera>())
            if (cam.enabled && (cam.cullingMask & layerMask) != 0) return cam;
        return null;
    }

    // A new UI root ("UI Root": UIRoot, UIPanel, child "Camera" with the event camera) on the UI
    // layer; its panel.
    public static UIPanel CreateUI(bool advanced3D) { return CreateUI(advanced3D, 5); }

    public static UIPanel CreateUI(bool advanced3D, int layer)
    {
        GameObject go = new GameObject(advanced3D ? "UI Root (3D)" : "UI Root");
        go.layer = layer;
        go.AddComponent<UIRoot>();
        UIPanel panel = go.AddComponent<UIPanel>();
        GameObject camGo = AddChild(go);
        camGo.name = "Camera";
        Camera cam = camGo.AddComponent<Camera>();
        cam.orthographic = !advanced3D;
        cam.cullingMask = 1 << layer;
        camGo.AddComponent<UICamera>();
        return panel;
    }
}
