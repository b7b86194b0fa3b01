/*
 * Copies the target camera's world position onto this object after each frame's updates; rotation
 * is not copied.
 */
using UnityEngine;

class SynchroCamera : MonoBehaviour
{
    //参考摄相机
    public Camera TargetCamera;

    void LateUpdate()
    {
        //这个更新世界的位置不知道有没有什么影响
        if (TargetCamera != null)
        {
            transform.position = TargetCamera.transform.position;
        }
    }
}
