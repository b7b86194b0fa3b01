// Stand-in for NGUI's UIDragCamera (NGUI library, see README): put on an object over the map, it
// hands the press, drag and scroll messages it receives to the draggable camera.
using UnityEngine;

public class UIDragCamera : MonoBehaviour
{
    public UIDraggableCamera draggableCamera;

    void Awake()
    {
        if (draggableCamera == null) draggableCamera = NGUITools.FindInParents<UIDraggableCamera>(gameObject);
    }

    void OnPress(bool isPressed)
    {
        if (enabled && NGUITools.GetActive(gameObject) && draggableCamera != null) draggableCamera.Press(isPressed);
    }

    void OnDrag(Vector2 delta)
    {
        if (enabled && NGUITools.GetActive(gameObject) && draggableCamera != null) draggableCamera.Drag(delta);
    }

    void OnScroll(float delta)
    {
        if (enabled && NGUITools.GetActive(gameObject) && draggableCamera != null) draggableCamera.Scroll(delta);
    }
}
