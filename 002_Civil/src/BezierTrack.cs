/*
 * Moves this object along a Bezier curve over a duration set by the straight-line distance and the
 * speed, then notifies its listeners once the run is complete.
 */
using System;
using System.Collections;
using UnityEngine;

/**
 * 曲线脚本
 * 
 * **/
class BezierTrack : BasicTrack
{
    public Bezier bezier;

    public Vector3 point;

    public Vector3 difference;

    /// <summary>
    /// 需要的时间
    /// </summary>
    public float Duration { get; private set;}

    // 当前路程距离
    private float curDistance;

    private float t;//时间

    private bool aotuDestroy;

    private bool move = true;

    public float Speed = 10;

    public Action OnFinshCallBack;
    /// <summary>
    /// 贝塞尔移动
    /// </summary>
    /// <param name="from">起点</param>
    /// <param name="to">终点</param>
    /// <param name="difference">弯曲点</param>
    /// <param name="speed">速度</param>
    public void Init(Vector3 from, Vector3 to, Vector3 difference, float speed, bool aotuDestroy = false)
    {
        // A zero speed starts nothing; a negative speed is used by its magnitude.
        if (speed == 0)
        {
            return;
        }
        this.aotuDestroy = aotuDestroy;
        speed = speed > 0 ? speed : -speed;

        if (bezier == null)
        {
            bezier = new Bezier(to, Vector3.zero, difference, from);
        }
        this.to = to;
        this.from = from;
        this.difference = difference;
        bezier.p0 = to;
        bezier.p1 = Vector3.zero;
        bezier.p2 = difference;
        bezier.p3 = from;
        // 关键
        curDistance = Vector3.Distance(bezier.p0, bezier.p3);
        // The curve's length is estimated from its end points, so 20 units at speed 10 gives 2
        // seconds.
        Duration = curDistance / speed;
        Speed = speed;
        t = 0;
        move = true;
        StartCoroutine(Shoot());
    }

    IEnumerator Shoot()
    {
        while (move)
        {
            t += Time.deltaTime / Duration;
            // The curve parameter runs from 1 down to 0 as t grows, sampling the points in reverse
            // order, and it is clamped at 0 on the final frame.
            transform.position = bezier.GetPointAtTime(1- (t > 1 ? 1 : t));
            if (t > 1)
            {
                BroadcastMessage("callback");

                if (OnFinshCallBack != null)
                {
                    OnFinshCallBack();
                }

                if (aotuDestroy)
                {
                    // 往前跳一帧
                    Destroy(gameObject, 0.05f);
                }
                yield break;
            }
            yield return null;
        }
    }

    void callback()
    {
        // Guarding on move makes OnFinishDelegate fire only once, even when the broadcast reaches
        // this handler again.
        if (move)
        {
            move = false;
            if (OnFinishDelegate != null)
            {
                OnFinishDelegate(this);
            }
        }
    }

    /// <summary>
    /// Reuses the stored from and difference fields; check is ignored.
    /// </summary>
    public override void Init(Vector3 to, float check, float speed)
    {
        Init(from, to, difference, speed);
    }
}
