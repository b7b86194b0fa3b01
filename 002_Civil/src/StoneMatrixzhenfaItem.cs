/*
 * A list row that shows one stone-matrix attribute as a name and a signed value, and holds a sweep
 * effect that can be replayed. Setting data fills both labels, or hides the row when the value is
 * null; the labels and the effect are found by child name the first time they are used and then
 * cached.
 */
using System;
using UnityEngine;

public class StoneMatrixzhenfaItem : MonoBehaviour
{
	private StoneMatrixDescription _data;

	private UILabel _shouming;

	private UILabel _shuxingzhi;

	private GameObject _effectGo;

	public StoneMatrixDescription data
	{
		get
		{
			return this._data;
		}
		set
		{
			this._data = value;
			if (this._data == null)
			{
				base.gameObject.SetActive(false);
				return;
			}
			this.shouming.text = this.data.Name;
			float num = this.data.value;
			if (this.data.isPercent)
			{
				// Percent values are scaled before rounding to two decimals, so 0.1234 becomes
				// 12.34 and reads "+ 12.34%".
				num *= 100f;
				num = (float)Math.Round((double)num, 2);
				this.shuxingzhi.text = "+ " + num + "%";
			}
			else
			{
				num = (float)Math.Round((double)num, 2);
				this.shuxingzhi.text = "+ " + num;
			}
		}
	}

	private UILabel shouming
	{
		get
		{
			if (this._shouming == null)
			{
				this._shouming = base.transform.Find("Label_shuxing").GetComponent<UILabel>();
			}
			return this._shouming;
		}
	}

	private UILabel shuxingzhi
	{
		get
		{
			if (this._shuxingzhi == null)
			{
				this._shuxingzhi = base.transform.Find("Label_shuxingzhi").GetComponent<UILabel>();
			}
			return this._shuxingzhi;
		}
	}

	public GameObject effectGo
	{
		get
		{
			if (this._effectGo == null)
			{
				this._effectGo = base.transform.Find("Effect_ZFsaoguang").gameObject;
			}
			return this._effectGo;
		}
	}

	public void PlayEffect()
	{
		// Deactivating first makes the effect restart even when it is already active.
		this.effectGo.SetActive(false);
		this.effectGo.SetActive(true);
	}
}
