/*
 * Times an object's end of life. Init starts a coroutine that waits Survival seconds, then
 * BroadcastMessage("callback") reaches this component's callback. That callback optionally hides
 * the object, runs the one-shot callback, and then destroys or pools the object. With AutoMode
 * set, the timer starts again each time the object is enabled.
 */
using UnityEngine;
using System.Collections;

public class DestroyObj : MonoBehaviour
{
    public float Survival = 2f;
    public bool HideAtEnd = true;// 对象池书记 id  Enable改变

    public bool AutoMode;

    public bool RefGc;   //普通类型的 GO对象要直接销毁  不能放入对象池

    System.Action callbackRef;

    void OnEnable()
    {
        if (AutoMode)
        {
            Init();
        }
    }

     
    void OnDestroy()
    {
        this.StopAllCoroutines();
    }

    public void Init(bool hide = true, System.Action refFun = null)
    {
        // On an inactive object Init does nothing, keeping the previous HideAtEnd and callback,
        // because a coroutine cannot start there.
        if (this.gameObject && this.gameObject.activeInHierarchy)
        {
            HideAtEnd = hide;
            this.callbackRef = refFun;
            StartCoroutine(delayDestroy());
        }
    }

    void callback()
    {
        base.StopCoroutine("delayDestroy");
        if (HideAtEnd)
        {
            this.gameObject.SetActive(false);
        }
        if (this.callbackRef != null)
        {
            this.callbackRef();
        }
        // Cleared after the call, so an object reused with Init does not run the old callback
        // again.
        this.callbackRef = null;

        if (RefGc)
        {
            Destroy(this.gameObject);
        }
        else
        {
            Messenger.Broadcast(GameEvent.ADD_POOL.ToString(), this.gameObject.name, this.gameObject);
        }
    }

    IEnumerator delayDestroy()
    {
        yield return new WaitForSeconds(Survival);
        // BroadcastMessage also reaches any callback method on other components of this object and
        // its children.
        this.BroadcastMessage("callback");
    }
}
