/*
 * Turns presses on one button into calls on StoneMatrixHecheng. A short press sends one
 * ClickZhenshifenCao. Holding for more than a second sends PressZhenshifenCao(0.2f) about every
 * 0.2 s until release. SetMatrixHecheng must be called before the first press.
 */
using UnityEngine;

public class StoneMatrixFenClick : MonoBehaviour 
{
	StoneMatrixHecheng hecheng;

	private bool ispress;
	//按压时间
	private float time;
	//间隔时间
	private float timespan;
	//响应按压事件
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
		transform.localEulerAngles = new Vector3 (0, 0, 10);
		timespan = 0;
	}
	
	void Update()
	{
		if (ispress) {
			time += Time.deltaTime;
			// Example: a 1.5 s hold fires nothing in the first second, then fires near 1.2 s and
			// 1.4 s; once a repeat has fired, release sends no click.
			if (time > 1) {
				timespan += Time.deltaTime;
				if(timespan>0.2f){
					genPressEvent = true;
					TwoHundredMilliSecond();
					timespan = 0;
				}
			}
		}
	}
	
	void TwoHundredMilliSecond()
	{
		hecheng.PressZhenshifenCao (0.2f);
	}
	
	void OneClick()
	{
		hecheng.ClickZhenshifenCao ();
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
