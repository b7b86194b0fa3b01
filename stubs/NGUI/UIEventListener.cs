// Stand-in for NGUI's UIEventListener (NGUI library, see README): a component that hands the NGUI
// event messages an object receives to delegates (UIEventListener.Get(go).onClick = ...).
//
// How events arrive here. The engine stand-in has no screen and no touch, so nothing raycasts: the
// host (the start program, a test) delivers a touch the way NGUI's UICamera does, as messages
// sent to the object with the engine's SendMessage (UICamera.Notify), which every component on the
// object may answer:
//   UICamera.Click(go)        a tap: "OnPress"(true), "OnPress"(false), then "OnClick", with
//                             UICamera.currentTouch/currentTouchID/hoveredObject/lastHit set for the
//                             handlers. It returns false and sends nothing when the object is inactive
//                             or its collider is disabled (UIButton.isEnabled = false turns it off),
//                             as a real touch would not reach it.
//   UICamera.Type(go, text)   typing then Enter: the object is selected ("OnSelect"(true)), the
//                             UIInput on it takes the text as its value (onChange), then "OnSubmit"
//                             (UIInput.onSubmit, UIEventListener.onSubmit), then it is deselected.
//   UICamera.Notify(go, "OnDrop", other) and the like for any other message.
// The answering components: UIEventListener (its delegates), UIButton (onClick list),
// UIToggle (flips its value), UIInput (submit), UIDragScrollView/UIDragObject/UIDragCamera and
// UIDragDropItem (press and drag), and any game script with an OnClick/OnPress method.
using UnityEngine;

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void FloatDelegate(GameObject go, float delta);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);
    public delegate void ObjectDelegate(GameObject go, GameObject obj);

    public object parameter;

    public VoidDelegate onSubmit;
    public VoidDelegate onClick;
    public VoidDelegate onDoubleClick;
    public BoolDelegate onHover;
    public BoolDelegate onPress;
    public BoolDelegate onSelect;
    public FloatDelegate onScroll;
    public VoidDelegate onDragStart;
    public VectorDelegate onDrag;
    public VoidDelegate onDragEnd;
    public ObjectDelegate onDrop;

    void OnSubmit() { if (onSubmit != null) onSubmit(gameObject); }
    void OnClick() { if (onClick != null) onClick(gameObject); }
    void OnDoubleClick() { if (onDoubleClick != null) onDoubleClick(gameObject); }
    void OnHover(bool isOver) { if (onHover != null) onHover(gameObject, isOver); }
    void OnPress(bool isPressed) { if (onPress != null) onPress(gameObject, isPressed); }
    void OnSelect(bool selected) { if (onSelect != null) onSelect(gameObject, selected); }
    void OnScroll(float delta) { if (onScroll != null) onScroll(gameObject, delta); }
    void OnDragStart() { if (onDragStart != null) onDragStart(gameObject); }
    void OnDrag(Vector2 delta) { if (onDrag != null) onDrag(gameObject, delta); }
    void OnDragEnd() { if (onDragEnd != null) onDragEnd(gameObject); }
    void OnDrop(GameObject go) { if (onDrop != null) onDrop(gameObject, go); }

    // The object's listener, added when it has none.
    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null) listener = go.AddComponent<UIEventListener>();
        return listener;
    }
}
