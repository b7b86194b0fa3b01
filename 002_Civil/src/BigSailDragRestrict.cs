/*
 * Keeps this object's local x within -3200 to 3200 each LateUpdate, after movement such as
 * dragging this frame; y and z are left as they are.
 */
using UnityEngine;

public class BigSailDragRestrict : MonoBehaviour 
{
	private Transform mTranform;

	private int xright;

	private int xleft;

	private bool init;

	private void Init()
	{
		if (this.init)
		{
			return;
		}
		this.init = true;
		this.mTranform = this.transform;
		this.xright = 3200;
		this.xleft = this.xright * -1;
	}

	private void LateUpdate()
	{
		this.Restrict();
	}

	public void Restrict()
	{
		this.Init();
		Vector3 pos = this.mTranform.localPosition;
		if (pos.x > this.xright)
		{
			pos.x = this.xright;
			// The position is written only when it is out of range.
			this.mTranform.localPosition = pos;
		}
		else if (pos.x < this.xleft)
		{
			pos.x = this.xleft;
			this.mTranform.localPosition = pos;
		}
	}
}
