/*
 * Pans and zooms the camera from mouse or touch input each LateUpdate, and clamps the result to a
 * box. The box keeps x between Buttom and Top, z between Left and Right, and y between Low and
 * Height. Input is ignored while UITool's camera state is BOSS, PLOT or TOWER, or while selectNum
 * is above zero. In the Windows editor or player, a left drag pans and a right drag zooms.
 * Elsewhere one finger pans and two fingers pinch-zoom in steps of one unit.
 */
using UnityEngine;

public class MapCameraController : MonoBehaviour
{
    public float Top = 150;
    public float Buttom = 20;
    public float Left = 0;
    public float Right = 70;
    public float Height = 80;
    public float Low = 10;

    //默认的移动的速度
    private float moveSpeed = 0.1f;
    private float touchDistance;

    /// <summary>
    /// Only the horizontal box changes; Low and Height keep their current values.
    /// </summary>
    public void SetMoveArea(float top, float buttom, float left, float right)
    {
        Top = top;
        Buttom = buttom;
        Left = left;
        Right = right;
    }

    void Awake()
    {
        // This sets the field of view on Camera.main, which need not be the camera holding this
        // component.
        Camera.main.fieldOfView = 40;
    }

    void LateUpdate()
    {
        OnTouch();
    }

    /// <summary>
    /// 触碰处理
    /// </summary>
    void OnTouch()
    {
        if (UITool.CAMERA_STATE == UITool.UiCameraState.BOSS
            || UITool.CAMERA_STATE == UITool.UiCameraState.PLOT
            || UITool.CAMERA_STATE == UITool.UiCameraState.TOWER
            || GlobalData.SceneVo.selectNum > 0)
        { 
            return; 
        }

        if (Application.platform == RuntimePlatform.WindowsEditor
            || Application.platform == RuntimePlatform.WindowsPlayer)
        {
            //PC端鼠标控制摄像头
            if (Input.GetMouseButton(0))
            {
                // The axes map crosswise: vertical mouse motion moves x, and horizontal motion
                // moves z with the opposite sign, both scaled by 0.5.
                float x = Input.GetAxis("Mouse X") * 0.5f;
                float z = Input.GetAxis("Mouse Y") * 0.5f;
                this.Move(new Vector3((transform.localPosition.x + z), transform.localPosition.y, (transform.localPosition.z - x)));
            }
            //控制缩放
            if (Input.GetMouseButton(1))
            {
                float value = Input.GetAxis("Mouse X") * 0.5f;
                // Translate moves along the object's own forward axis, so zooming can change x, y
                // and z; Move then clamps all three.
                this.transform.Translate(0, 0, -value);
                this.Move(this.transform.localPosition);
            }
        }
        else
        {
            if (Input.touchCount == 1)
            {
                if (Input.GetTouch(0).phase == TouchPhase.Moved)
                {
                    Vector2 vec = Input.GetTouch(0).deltaPosition;
                    // For example, a touch delta of (10, 20) pixels moves x by +2 and z by -1 at
                    // moveSpeed 0.1.
                    this.Move(new Vector3((transform.localPosition.x + vec.y * moveSpeed), transform.localPosition.y, (transform.localPosition.z - vec.x * moveSpeed)));
                }
            }
            else if (Input.touchCount > 1)
            {
                Vector2 firstTouchPosition = Input.GetTouch(0).position;
                Vector2 secondTouchPosition = Input.GetTouch(1).position;

                float currentTouchDistance = Vector2.Distance(firstTouchPosition, secondTouchPosition);
                // The spread at the moment the second finger lands becomes the reference for the
                // first pinch step.
                if (Input.GetTouch(1).phase == TouchPhase.Began)
                {
                    //第一个手指按下
                    touchDistance = currentTouchDistance;
                }
                if (Input.GetTouch(0).phase == TouchPhase.Moved || Input.GetTouch(1).phase == TouchPhase.Moved)
                {
                    //距离改变
                    if (touchDistance > currentTouchDistance)
                    {
                        // Fingers closing moves back one unit; spreading or staying the same moves
                        // forward one unit, however far the fingers travelled.
                        transform.Translate(0, 0, -1);
                    }
                    else
                    {
                        transform.Translate(0, 0, 1);
                    }
                    // The reference is updated on each moving frame, so a steady pinch steps one
                    // unit per frame.
                    touchDistance = currentTouchDistance;
                }

                //判断边界
                this.Move(transform.localPosition);
            }
        }
    }

    void Move(Vector3 position)
    {
        // y is clamped from the current transform rather than from position.y; every caller passes
        // the current y anyway. With the defaults, an x of 160 becomes 150.
        transform.localPosition = new Vector3(Mathf.Clamp(position.x, Buttom, Top), Mathf.Clamp(transform.localPosition.y, Low, Height), Mathf.Clamp(position.z, Left, Right));
    }
}
