/*
 * Steers this object toward a target each frame in a coroutine, pitching its heading away from the
 * straight line by an amount that shrinks as it closes in, and stops within the given check
 * distance.
 */
using UnityEngine;
using System.Collections;

public class AutoTrack : MonoBehaviour 
{
    public float Speed = 20;
    private GameObject Target ;
    private float distanceToTarget;//保存对象之间的总距离
    private float checkDic;
    private bool move = true;
    /// <summary>
    /// 自动追踪
    /// </summary>
    /// <param name="obj">追踪目标</param>
    /// <param name="check">追到距离的敏感值</param>
    public void Init(GameObject obj,float check = 0.5f)
    {
        Target = obj;
        move = true;
        checkDic = check;
        // The starting distance is the reference for the steering angle.
        distanceToTarget = Vector3.Distance(Target.transform.position, transform.position);
        StartCoroutine(Shoot());
    }

    void OnDestroy()
    {
        StopAllCoroutines();
    }

    IEnumerator Shoot()
    {
        while (move)
        {
            if (Target == null || Target.transform == null)
            {
                yield break;
            }
            Vector3 targetPos = Target.transform.position;
            transform.LookAt(targetPos);
            // The ratio of current to starting distance, capped at 1, sets the tilt. At 5 of 10
            // units the angle is 22.5; at the start, 45 is clamped to 42.
            float angle = Mathf.Min(1, Vector3.Distance(transform.position, targetPos) / distanceToTarget) * 45;//如果计算两者的相对距离除以初始距离，得到的结果将是1到0之间，而且如果射击对象距离目标的对象越近，它的值越小。
            transform.rotation = transform.rotation * Quaternion.Euler(Mathf.Clamp(-angle, -42, 42), 0, 0);//确保旋转在45度之内
            float currentDist = Vector3.Distance(transform.position, Target.transform.position);
            // The step never exceeds the remaining distance, so the object cannot overshoot.
            transform.Translate(Vector3.forward * Mathf.Min(Speed * Time.deltaTime, currentDist));
            // On arrival it broadcasts "callback" to this object and its children, which reaches
            // this component's own handler as well.
            if (currentDist < checkDic)
            {
                move = false;
                Target = null;
                BroadcastMessage("callback");
            }
            yield return null;
        }
    }

    void callback()
    {
        move = false;
        Target = null;
    }
}
