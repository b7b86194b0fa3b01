using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 战场输入: turns the player's touches on the battle screen into calls on the registered
/// handlers (OpController, the camera ...), in the order they registered, until one takes the
/// touch. A short press is a click: on the UI when the UI camera's ray meets a UI object, else on
/// a troop (a collider on the troop layer) or the floor; a press that moves is a slide.
/// </summary>
public class OperateInputManager : MonoBehaviour
{
    public Camera UICamera;
    public Camera SceneCamera;

    private const float CLICK_DISTANCE = 10f;
    private readonly List<IBatteleScreenOperate> operates = new List<IBatteleScreenOperate>();
    private bool pressed;
    private Vector3 pressPos;
    private Vector3 lastPos;

    public void RegisterOperate(IBatteleScreenOperate operate)
    {
        if (operate != null && !operates.Contains(operate))
            operates.Add(operate);
    }

    void Update()
    {
        Vector3 pos = Input.mousePosition;
        if (Input.GetMouseButtonDown(0))
        {
            pressed = true;
            pressPos = pos;
            lastPos = pos;
        }
        else if (pressed && Input.GetMouseButtonUp(0))
        {
            pressed = false;
            if (Vector3.Distance(pos, pressPos) < CLICK_DISTANCE)
                Click(pos);
        }
        else if (pressed && Input.GetMouseButton(0))
        {
            Vector2 axis = new Vector2(pos.x - lastPos.x, pos.y - lastPos.y);
            lastPos = pos;
            if (axis != Vector2.zero)
            {
                for (int i = 0; i < operates.Count; i++)
                    if (operates[i].OnScreenSlideMove(axis)) break;
            }
        }
    }

    /// <summary>
    /// A click at the screen point.
    /// </summary>
    public void Click(Vector3 screenPos)
    {
        RaycastHit hit;
        if (UICamera != null && Physics.Raycast(UICamera.ScreenPointToRay(screenPos), out hit, 1000f, 1 << Civil.Const.LayerMaskType.NGUI))
        {
            for (int i = 0; i < operates.Count; i++)
                if (operates[i].OnClickUI(hit.collider.gameObject, hit.point)) return;
            return;
        }
        if (SceneCamera == null)
            return;
        Ray ray = SceneCamera.ScreenPointToRay(screenPos);
        if (Physics.Raycast(ray, out hit, 1000f, 1 << Civil.Const.LayerMaskType.TROOP))
        {
            for (int i = 0; i < operates.Count; i++)
                if (operates[i].OnClickTroop(hit.collider.gameObject, hit.point)) return;
        }
        else if (Physics.Raycast(ray, out hit, 1000f, 1 << Civil.Const.LayerMaskType.MAP))
        {
            for (int i = 0; i < operates.Count; i++)
                if (operates[i].OnClickFloor(hit.collider.gameObject, hit.point)) return;
        }
    }
}
