/*
 * On Awake, creates the entrance effect under BigSailLabel1/Bg, offsets and scales it, sets order
 * -1 on each SetRenderQueue inside it, and moves this object to GetEnterLoc(1).
 */
using UnityEngine;

public class BigSailEnter : MonoBehaviour 
{
	private GameObject enterEffect;

	private Transform bg;

	private void Awake()
	{
		bg = this.transform.Find("BigSailLabel1/Bg");
		enterEffect = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_diturukou");
		enterEffect.transform.parent = this.bg;
		enterEffect.transform.localPosition = new Vector3(7, 80, 0);
		enterEffect.transform.localScale = new Vector3(360, 360, 360);
		SetRenderQueue[] queues = enterEffect.GetComponentsInChildren<SetRenderQueue>();
		if (queues != null)
		{
			for (int i = 0; i < queues.Length; i++)
			{
				queues[i].order = -1;
			}
		}
		this.transform.localPosition = GlobalData.BigSailDataManager.GetEnterLoc(1);
	}
}
