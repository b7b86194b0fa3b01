/*
 * Hides its GameObject timer seconds after each enable, restarting the countdown every time it is
 * re-enabled.
 */
using UnityEngine;
using System.Collections;

public class EffectController : MonoBehaviour
{

	public float timer=1;

	void OnEnable ()
	{
		StartCoroutine (Hide ());
	}

	IEnumerator Hide(){
		yield return new WaitForSeconds (timer);
		gameObject.SetActive (false);
	}
}
