/*
 * Holds one occupation-progress row and binds it to a center-list item, turning the progress into
 * a bar fraction and an n/20 label.
 */
using UnityEngine;
using System;

public class GangWarProgressItemVO
{
	public string gangName;
	public float progressValue;
	public bool isHasBG;
}

public class GangWarPointProgressItem : BaseItem
{
	UIProgressBar progressBarOccupyPoint;

	UILabel labelGangName;

	UILabel labelProgress;

	UITexture textureBG;

	/// <summary>
	/// Full occupation value: the bar gets progress divided by it, and the label caps the shown
	/// number at it.
	/// </summary>
	int totalOccupancyNum = 20;

	void Awake()
	{
		this.progressBarOccupyPoint = this.transform.Find("ProgressBarOccupyPoint").GetComponent<UIProgressBar>();;
		this.labelGangName = this.transform.Find("LabelGangName").GetComponent<UILabel>();;
		this.labelProgress = this.transform.Find("ProgressBarOccupyPoint/LabelProgress").GetComponent<UILabel>();
		this.textureBG = this.transform.Find("Texture").GetComponent<UITexture>();
	}

	public override void SetData (object data)
	{
		base.SetData (data);

		GangWarProgressItemVO vo = data as GangWarProgressItemVO;
		if(vo == null)
		{
			return;
		}

		SetGangWarPointProgressItemData( vo );
	}

	public void SetGangWarPointProgressItemData(GangWarProgressItemVO data)
	{
		// Example: progress 8 gives bar 0.4 and label 8/20; progress 25 gives 1.25 for the bar,
		// but the label shows 20/20.
		this.progressBarOccupyPoint.value = data.progressValue / totalOccupancyNum;
		float value_min = data.progressValue > totalOccupancyNum ? totalOccupancyNum: data.progressValue;

		labelProgress.text = String.Format ("{0}/{1}", value_min, totalOccupancyNum);
		labelGangName.text = data.gangName;

		// The background is only ever hidden here, never shown again.
		if (!data.isHasBG)
		{
			this.textureBG.gameObject.SetActive(false);
		}
	}
}
