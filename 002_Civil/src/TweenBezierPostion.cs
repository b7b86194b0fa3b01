/*
 * Moves the object along a cubic Bezier curve over a time derived from speed and the straight
 * distance between its end points. Awake creates four copies of point. Setting isMove makes the
 * next Update start a tween through the copies' local positions. Shoot advances t by
 * deltaTime/duration each frame and broadcasts "callback" once t passes 1.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

class TweenBezierPostion : MonoBehaviour
{
	public float speed = 10;
	public GameObject point;
	private Bezier bezier;
    List<GameObject> list = new List<GameObject>();
	private float curDistance;
	private float duration;
	
	private float t;

    public bool isMove;
    private bool move = true;   //控制协成的执行

    void Awake()
    {
        //生成四个点
        for(int i = 0; i < 4; i++)
        {
            GameObject go = (GameObject)Object.Instantiate(point);
            // The copies are named p0 to p3 and become the four control points in that order.
            go.name = "p" + i;
            list.Add(go);
        }
    }

    void Update()
    {
        if (isMove)
        {
            move = true;
            isMove = false;
            Init(list[0].transform.localPosition, list[1].transform.localPosition, list[2].transform.localPosition, list[3].transform.localPosition, speed);
        }
    }

    public void Init(Vector3 to1, Vector3 to2, Vector3 to3, Vector3 to4,float speed)
    {
        if (speed == 0)
        {
            return;
        }
        // A negative speed is used as its magnitude; zero has already returned, so the division
        // below is never by zero.
        speed = speed > 0 ? speed : -speed;
        if (bezier == null)
        {
            bezier = new Bezier(transform.localPosition, to1, to2, to3);
        }
        bezier.p0 = to1;
        bezier.p1 = to2;
        bezier.p2 = to3;
        bezier.p3 = to4;
 
            curDistance = Vector3.Distance(bezier.p0, bezier.p3);
   
        // Duration uses the straight distance from p0 to p3, not the curve's length: end points 20
        // apart at speed 10 give 2 seconds whatever the curvature.
        duration = curDistance / speed;
        t = 0f;
        move = true;
        StartCoroutine(Shoot());
    }
	/// <summary>
	/// Shoot this instance.
	/// </summary>
	IEnumerator Shoot ()
	{
		while (move) {
			t = t + Time.deltaTime / duration;
			// Sampling is capped at t = 1, so the final frame lands exactly on p3.
			transform.localPosition = bezier.GetPointAtTime (t > 1 ? 1 : t);
			if (t > 1) {
                move = false;
				this.BroadcastMessage ("callback");
				break;
			} 
			yield return null;
		}
	}
	
	/// <summary>
	/// Callback this instance.
	/// </summary>
	void callback ()
	{
		// Setting move false here also stops the loop when callback is broadcast from elsewhere.
		move = false;		
	}
}
