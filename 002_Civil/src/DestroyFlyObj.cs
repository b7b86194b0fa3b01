/*
 * When its callback is triggered, optionally broadcasts eventType with type and num. Then it
 * either destroys its object when RefGc is set, or broadcasts ADD_POOL with the object's name and
 * the object.
 */
using UnityEngine;

/// <summary>
/// 这种类型的物体 像djsl显示的时候 设置别的物体不可点击
/// </summary>
class DestroyFlyObj : MonoBehaviour
{
    public int type;
    public int num;
    public string eventType;
    public bool RefGc;
    private void Awake()
    {
    }

    void callback()
    {
        // The broadcast is skipped when eventType is null or empty; the destroy-or-pool step still
        // runs.
        if (eventType != null && !eventType.Equals(string.Empty))
        {
            Messenger.Broadcast(eventType, type, num);
        }

        if (RefGc)
        {
            Destroy(this.gameObject);
        }
        else
        {
            Messenger.Broadcast(GameEvent.ADD_POOL.ToString(), this.gameObject.name, this.gameObject);
        }
    }
}
