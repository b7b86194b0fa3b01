/*
 * Moves the object in a straight line toward the target at Speed units per second. It faces the
 * target once, at Init. When closer than checkDic, it broadcasts "callback", which invokes
 * OnFinishDelegate once.
 */
using UnityEngine;
using System.Collections;

public class StraightTrack : BasicTrack
{
	private float checkDic;
	private float Speed = 20f;
	private bool move = true;
	
	public override void Init (Vector3 target, float check = 1f, float sp = 20)
	{
		Speed = sp;
		move = true;
		to = target;
		checkDic = check;
		transform.LookAt (to);
		StartCoroutine (Shoot ());
	}
	
	void OnDestroy ()
	{
		move = false;
		this.StopAllCoroutines ();
	}
	
	IEnumerator Shoot ()
	{
		while (move) {
			// MoveTowards never overshoots, so the distance check is reached even when one step is
			// longer than the remaining gap.
			transform.position = Vector3.MoveTowards (transform.position, to, Time.deltaTime * Speed);
			float currentDist = Vector3.Distance (transform.position, to);
			if (currentDist < checkDic) {
				this.BroadcastMessage ("callback");
				yield break;
			} 
			yield return null;
		}
	}
	
	void callback ()
	{
		// move guards the delegate so that a repeated broadcast does not fire it twice.
		if (move) {
			move = false;
			if (this.OnFinishDelegate != null) {
				this.OnFinishDelegate (this);
			}
		}		
	}
}
