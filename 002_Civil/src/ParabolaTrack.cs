/*
 * Flies the object toward a target along an arc. Each frame it faces the target, pitches up by an
 * angle of up to 45 degrees (clamped to 42), and moves forward. The angle shrinks with the ratio
 * of remaining distance to starting distance. Once closer than checkDic, it broadcasts "callback",
 * which invokes OnFinishDelegate once.
 */
using UnityEngine;
using System.Collections;

public class ParabolaTrack : BasicTrack
{
	private float distanceToTarget;
	private float checkDic;
	public float Speed = 20f;
	private bool move = true;
	public override void Init (Vector3 target, float check = 0.5f, float speed = 20f)
	{
		Speed = speed;
		// On an inactive object Init only sets Speed; no flight starts.
		if (this.gameObject && this.gameObject.activeInHierarchy) {
			to = target;
			move = true;
			checkDic = check;
			distanceToTarget = Vector3.Distance (target, this.gameObject.transform.position);
			StartCoroutine (Shoot ());
		}
	}
	
	void OnDestroy ()
	{
		move = false;
		this.StopAllCoroutines ();
	}
	
	IEnumerator Shoot ()
	{
		while (move) {
			transform.LookAt (to);
	 
			// For example, halfway to the target the angle is 22.5, and near the end it approaches
			// 0, so the arc flattens into the target.
			float angle = Mathf.Min (1, Vector3.Distance (transform.position, to) / distanceToTarget) * 45;
	 
		    transform.rotation = transform.rotation * Quaternion.Euler (Mathf.Clamp (-angle, -42, 42), 0, 0);
		
			float currentDist = Vector3.Distance (transform.position, to);
			// The step is capped at the remaining distance, so a fast projectile does not pass the
			// target in one frame.
			transform.Translate (Vector3.forward * Mathf.Min (Speed * Time.deltaTime, currentDist));
        	if (currentDist < checkDic) {
				this.BroadcastMessage ("callback");
				break;
			} 
			yield return null;
		}
	}
	
	void callback ()
	{
		// move guards the delegate so that a repeated broadcast of callback does not fire it
		// twice.
		if (move) {
			move = false;
			if (this.OnFinishDelegate != null) {
				this.OnFinishDelegate (this);
			}
		}		
	}
}
