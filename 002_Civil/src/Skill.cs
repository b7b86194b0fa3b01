/*
 * Wraps a GameObject: Sync_Dead fades it out over one second, and Dispose destroys it.
 */
using UnityEngine;

public class Skill
{
	public Skill(GameObject obj)
	{
		Viewer = obj;
	}

	public GameObject Viewer { get; private set; }

	public void Dispose(bool gc = false)
	{
		GameObject.Destroy(Viewer);
	}

	public void Sync_Dead()
	{
		TweenAlpha.Begin(Viewer, 1f, 0);
	}
}
