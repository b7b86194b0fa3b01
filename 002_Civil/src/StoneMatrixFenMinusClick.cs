/*
 * Uses the same hold-to-repeat timing as StoneMatrixFenClick, but sends ClickMinusZhenshifen on a
 * short press and PressMinusZhenshiFen(0.2f) during a hold; its OnEnable does not rotate the
 * button.
 */
using UnityEngine;

public class StoneMatrixFenMinusClick : MonoBehaviour 
{
	StoneMatrixHecheng hecheng;

	private float time;
	//间隔时间
	private float timespan;
	private bool ispress;
	private bool genPressEvent;

	public void SetMatrixHecheng(StoneMatrixHecheng hecheng)
	{
		this.hecheng = hecheng;
	}

	void OnEnable()
	{
		ispress = false;
		genPressEvent = false;
		time = 0;
		timespan = 0;
	}
	
	void Update()
	{
		if (ispress) {
			time += Time.deltaTime;
			if (time > 1) {
				timespan += Time.deltaTime;
				if(timespan > 0.2f){
					genPressEvent = true;
					TwoHundredMilliSecond();
					// Setting timespan to zero, instead of subtracting 0.2, drops the overshoot,
					// so repeats come slightly more than 0.2 s apart.
					timespan = 0;
				}
			}
		}
	}
	
	void TwoHundredMilliSecond()
	{
		hecheng.PressMinusZhenshiFen (0.2f);
	}

	void OneClick()
	{
		hecheng.ClickMinusZhenshifen ();
	}
	
	void OnPress (bool state)
	{
		if (state) {
			ispress = true;
			genPressEvent = false;
			time = 0;
			timespan = 0;
		}
		else {
			ispress = false;
			if(genPressEvent == false)
				OneClick();
		}
	}
}
