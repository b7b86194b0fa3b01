// Stand-in for NGUI's UICamera (NGUI library, see README): the event camera. The engine stand-in
// draws nothing; the host delivers touches on objects with Click/Type (see the top of
// UIEventListener.cs), which set up the touch state NGUI keeps (currentTouch, currentTouchID,
// hoveredObject, lastHit, lastTouchPosition) and send the messages in NGUI's order through Notify.
// A touch at a screen point (Tap: the host's mouse press and release there, over two frames) is
// handled as NGUI handles the mouse: the first event camera's Update raycasts at the press and the
// release. No UI is laid out here (no anchor runs), so the UI under a point is known only where a
// widget covers the whole screen (a touch layer over a scene, sized so in its view): the topmost such
// widget with an enabled collider on a layer its camera receives takes the touch; else no object.
using UnityEngine;

public class UICamera : MonoBehaviour
{
    // One touch (or the mouse) while it is down.
    public class MouseOrTouch
    {
        public Vector2 pos;
        public Vector2 lastPos;
        public Vector2 delta;
        public Vector2 totalDelta;
        public GameObject last;
        public GameObject current;
        public GameObject pressed;
        public GameObject dragged;
        public float clickTime = 0f;
        public bool dragStarted = false;
    }

    // Every enabled event camera, the first one handling events for the UI.
    public static BetterList<UICamera> list = new BetterList<UICamera>();

    public static UICamera current = null;
    public static Camera currentCamera = null;
    public static MouseOrTouch currentTouch = null;
    // In NGUI -1 is the left mouse button, 0 and up a finger, -100 none; every touch here (Click and
    // the mouse of Tap alike) is 0.
    public static int currentTouchID = -100;
    public static Vector2 lastTouchPosition = Vector2.zero;
    public static RaycastHit lastHit;
    public static GameObject hoveredObject;
    public static GameObject genericEventHandler;
    public static bool isDragging = false;

    static GameObject mSelected;
    static bool mNotifying = false;
    static GameObject mPressed;

    // Layers whose objects receive this camera's events.
    public LayerMask eventReceiverMask = -1;

    public Camera cachedCamera { get { return GetComponent<Camera>(); } }

    // The camera of the first event camera.
    public static Camera mainCamera
    {
        get
        {
            UICamera mouse = eventHandler;
            return mouse != null ? mouse.cachedCamera : null;
        }
    }

    public static UICamera eventHandler
    {
        get
        {
            for (int i = 0; i < list.size; ++i)
            {
                UICamera cam = list.buffer[i];
                if (cam == null || !cam.enabled || !NGUITools.GetActive(cam.gameObject)) continue;
                return cam;
            }
            return null;
        }
    }

    // The selected object (an input being typed into); changing it sends OnSelect(false) to the old
    // one and OnSelect(true) to the new one.
    public static GameObject selectedObject
    {
        get { return mSelected; }
        set
        {
            if (mSelected == value) return;
            GameObject old = mSelected;
            mSelected = null;
            if (old != null) Notify(old, "OnSelect", false);
            mSelected = value;
            if (value != null) Notify(value, "OnSelect", true);
        }
    }

    public static bool inputHasFocus { get { return mSelected != null && mSelected.GetComponent<UIInput>() != null; } }

    void Awake()
    {
        list.Add(this);
    }

    void OnDestroy()
    {
        list.Remove(this);
    }

    // The mouse, as NGUI's first event camera processes it: press, then release and click on the
    // object pressed when released over it.
    void Update()
    {
        if (eventHandler != this) return;
        Vector2 pos = Input.mousePosition;
        if (Input.GetMouseButtonDown(0))
        {
            mPressed = TouchedAt(pos);
            if (mPressed != null) Send(mPressed, pos, true, false);
        }
        else if (Input.GetMouseButtonUp(0) && mPressed != null)
        {
            GameObject pressed = mPressed;
            mPressed = null;
            Send(pressed, pos, false, TouchedAt(pos) == pressed);
        }
    }

    static void Send(GameObject go, Vector2 pos, bool press, bool click)
    {
        BeginTouch(go, pos);
        try
        {
            Notify(go, "OnPress", press);
            if (click && NGUITools.GetActive(go)) Notify(go, "OnClick", null);
        }
        finally
        {
            EndTouch();
        }
    }

    // The host's tap at a screen point: the mouse pressed there for a frame, then released.
    public static void Tap(Vector2 pos)
    {
        Input.mousePosition = pos;
        Input.SetMouseButton(0, true);
        EngineLoop.RunFrames(1);
        Input.SetMouseButton(0, false);
        EngineLoop.RunFrames(1);
    }

    // The object a touch at the screen point reaches (see the top of this file).
    static GameObject TouchedAt(Vector2 pos)
    {
        UIWidget best = null;
        foreach (UIWidget w in Object.FindObjectsOfType<UIWidget>())
        {
            BoxCollider box = w.GetComponent<BoxCollider>();
            UIRoot root = NGUITools.FindInParents<UIRoot>(w.gameObject);
            Camera cam = NGUITools.FindCameraForLayer(w.gameObject.layer);
            UICamera events = cam != null ? cam.GetComponent<UICamera>() : null;
            if (!w.enabled || box == null || !box.enabled || root == null || events == null || (events.eventReceiverMask & (1 << w.gameObject.layer)) == 0) continue;
            Vector3 size = Vector3.Scale(box.size, w.transform.lossyScale) / root.transform.lossyScale.y;
            if (size.y >= root.activeHeight && size.x >= root.activeHeight * (float)Screen.width / Screen.height && (best == null || Depth(w) > Depth(best)))
                best = w;
        }
        return best != null ? best.gameObject : null;
    }

    static int Depth(UIWidget w) { return (w.panel != null ? w.panel.depth * 1000 : 0) + w.depth; }

    // Sends the message to the object (and to the generic handler), as NGUI does for each event.
    public static void Notify(GameObject go, string funcName, object obj)
    {
        if (mNotifying) return;
        mNotifying = true;
        try
        {
            if (NGUITools.GetActive(go))
            {
                go.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
                if (genericEventHandler != null && genericEventHandler != go)
                    genericEventHandler.SendMessage(funcName, obj, SendMessageOptions.DontRequireReceiver);
            }
        }
        finally
        {
            mNotifying = false;
        }
    }

    // The host's tap on an object: press, release, click. False (nothing sent) when a real touch
    // could not reach it: the object is inactive or its collider is off.
    public static bool Click(GameObject go)
    {
        if (!IsTouchable(go)) return false;
        Camera cam = NGUITools.FindCameraForLayer(go.layer);
        BeginTouch(go, cam != null ? (Vector2)cam.WorldToScreenPoint(go.transform.position) : Vector2.zero);
        try
        {
            Notify(go, "OnPress", true);
            Notify(go, "OnPress", false);
            if (NGUITools.GetActive(go)) Notify(go, "OnClick", null);
        }
        finally
        {
            EndTouch();
        }
        return true;
    }

    // The host's typing into an object: select it, set the text of its UIInput, Enter, deselect.
    // False when the object is inactive.
    public static bool Type(GameObject go, string text)
    {
        if (!NGUITools.GetActive(go)) return false;
        selectedObject = go;
        UIInput input = go.GetComponent<UIInput>();
        if (input != null) input.value = text;
        Notify(go, "OnSubmit", null);
        if (selectedObject == go) selectedObject = null;
        return true;
    }

    static bool IsTouchable(GameObject go)
    {
        if (!NGUITools.GetActive(go)) return false;
        Collider col = go.GetComponent<Collider>();
        return col == null || col.enabled;
    }

    static void BeginTouch(GameObject go, Vector2 pos)
    {
        Camera cam = NGUITools.FindCameraForLayer(go.layer);
        currentTouchID = 0;
        currentTouch = new MouseOrTouch();
        currentTouch.pos = pos;
        currentTouch.lastPos = pos;
        currentTouch.current = go;
        currentTouch.pressed = go;
        currentTouch.last = go;
        currentTouch.clickTime = RealTime.time;
        current = eventHandler;
        currentCamera = cam;
        hoveredObject = go;
        lastTouchPosition = pos;
        lastHit = new RaycastHit();
        lastHit.point = go.transform.position;
    }

    static void EndTouch()
    {
        currentTouch = null;
        currentTouchID = -100;
        current = null;
        currentCamera = null;
    }
}
