/*
 * Plays the resource-gain flight animation. AddEffectMove picks the diamond, gold or power target,
 * then DelayDestroy spawns effectCount copies at obtainResPoint, bursts them outward, pauses, and
 * flies them one by one to the target before destroying them. Initialize resolves targets from the
 * big map's main UI or, failing that, the homestead UI. audioRes, borderRes and borderPoint are
 * fields set per call and read later by Invoke callbacks, so an overlapping call changes what
 * pending callbacks use. Callers set obtainResPoint before requesting diamond or gold.
 */
using System.Collections;
using UnityEngine;

[CustomLuaClass]
public class SceneEffectResObtain : WindowLayerBase
{
	private BigMapInstance bigMapInstance;
	public HomesteadInstance homesteadInstance;

	public SceneEffectPanel instanceSceneEffectPanel;

	private const string obtainDiamondEffectRes = "Effect_ZYHDzuanshi";
	private const string obtainGoldEffectRes = "Effect_ZYHDjinbi";
	private const string obtainPowerEffectRes = "Effect_ZYHDtili";

	private const string BorderDiamondEffectRes = "Effect_ZYHDjbzskuang";
	private const string BorderGoldEffectRes = "Effect_ZYHDjbzskuang";
	private const string BorderPowerEffectRes = "Effect_ZYHDtilikuang";

	private GameObject diamondPoint, goldPoint, powerPoint;
	private GameObject diamondBorderPoint,goldBorderPoint,powerBorderPoint;
	private GameObject borderPoint;

	/// <summary>
	/// World-space start point, converted to local space in AddEffectMove; a power request
	/// overwrites it with this object's position.
	/// </summary>
	[HideInInspector]
	public Vector3 obtainResPoint;

	//特效个数
	public int effectCount = 8;
	//特效移动区域
	public float moveRange = 50;

	private string audioRes;
	private string borderRes;

	public override void Initialize()
	{
		bigMapInstance = instanceSceneEffectPanel.instanceBigMap;
		homesteadInstance = instanceSceneEffectPanel.instanceHomestead;
		// The big map wins when both instances are set.
		if (bigMapInstance != null)
		{
			diamondPoint = bigMapInstance.mainUIPanel.mainUIProperty.Find("goShowDiamondInfo") as GameObject;
			goldPoint = bigMapInstance.mainUIPanel.mainUIProperty.Find("goShowGoldInfo") as GameObject;
			powerPoint = bigMapInstance.mainUIPanel.mainUIProperty.Find("goShowPowerInfo") as GameObject;

			diamondBorderPoint = bigMapInstance.mainUIPanel.mainUIProperty.Find("DiamondEffect") as GameObject;
			goldBorderPoint = bigMapInstance.mainUIPanel.mainUIProperty.Find("GoldEffect") as GameObject;
			powerBorderPoint = bigMapInstance.mainUIPanel.mainUIProperty.Find("PowerEffect") as GameObject;
		}
		else if (homesteadInstance != null)
		{
			// Only diamond and gold points are looked up for the homestead.
			diamondPoint = homesteadInstance.houseUI.Find("goShowDiamondInfo") as GameObject;
			goldPoint = homesteadInstance.houseUI.Find("goShowGoldInfo") as GameObject;

			diamondBorderPoint = homesteadInstance.houseUI.Find("DiamondEffect") as GameObject;
			goldBorderPoint = homesteadInstance.houseUI.Find("GoldEffect") as GameObject;
		}
	}
		
	public override void Dispose()
	{
		StopAllCoroutines();
	}

	public void AddEffectMove(ObtainType ot,float time = 0.3f)
	{
		string obtainEffectRes = null;
		GameObject resPoint = null;

		switch (ot)
		{
			case ObtainType.otDiamond:
				resPoint = diamondPoint;
				borderPoint = diamondBorderPoint;
				obtainEffectRes = obtainDiamondEffectRes;
				audioRes = AudioEnum.Audio_Add_Diamond;
				borderRes = BorderDiamondEffectRes;
				break;

			case ObtainType.otGold:
				resPoint = goldPoint;
				borderPoint = goldBorderPoint;
				obtainEffectRes = obtainGoldEffectRes;
				audioRes = AudioEnum.Audio_Add_Gold;
				borderRes = BorderGoldEffectRes;
				break;

			case ObtainType.otPower:
				resPoint = powerPoint;
				borderPoint = powerBorderPoint;
				obtainEffectRes = obtainPowerEffectRes;
				audioRes = AudioEnum.Audio_Add_Power;
				borderRes = BorderPowerEffectRes;
				//体力只缩放 不需要位移 所以特殊处理
				obtainResPoint = transform.position;
				break;
		}
			
		// Both points are made local to this transform because the copies are its children and
		// move in local space.
		Vector3 sp = transform.InverseTransformPoint(obtainResPoint); // 初始位置 
		Vector3 ep = transform.InverseTransformPoint(resPoint.transform.position); // 目标点
		StartCoroutine(DelayDestroy(obtainEffectRes, sp, ep,time,audioRes));
	}


	public IEnumerator DelayDestroy(string effectName,Vector3 startPoint,Vector3 endPoint,float time,string audioName )
	{
		// One instance and one tween per copy; the default of 8 spawns 8 effects.
		GameObject[] effectObj = new GameObject[effectCount];
		TweenPosition[] tp =  new TweenPosition[effectCount];

		//特效弹出动画
		for (int i = 0; i < effectCount; i++) 
		{
			effectObj[i] = ResourceLoader.Instantiate(ResPath.EffectsPath + effectName, gameObject) as GameObject;
			effectObj[i].transform.localPosition = startPoint;
			effectObj[i].SetActive(true);

			//随机偏移量
			float randomX = UnityEngine.Random.Range(-100, 100);
			// These literals select the int overload, whose upper bound is excluded, so x falls in
			// [-100, 99] and y in [-80, 79].
			float randomY = UnityEngine.Random.Range(-80, 80);
			//防止z轴为0 出现摄像机找不到物体的问题
			float randomZ = UnityEngine.Random.Range(-50, -50);

			tp[i] = effectObj[i].AddComponent<TweenPosition>();
			tp[i].from = startPoint;
			tp[i].to = startPoint + new Vector3(randomX,randomY,randomZ);//起始点加随机位置
			// PingPong over 0.8 s would bounce out and back, but the tweens are removed at 0.5 s,
			// before the first leg ends, so each copy stops part way out.
			tp[i].style = UITweener.Style.PingPong;
			//这里用animation 曲线正常播放但是在另外一个文件调用会报错（estimation.rigedboy = null）
			tp[i].animationCurve = new AnimationCurve(new Keyframe(0, 0, 0, 1), new Keyframe(1f, 1f, 1, 0));

			tp[i].duration = 0.8f;
			tp[i].ResetToBeginning();
			tp[i].PlayForward();
		}

		//特效弹起后停留0.5秒
		yield return new WaitForSeconds (0.5f);

		//销毁弹起动画
		for (int i = 0; i < effectCount; i++) 
		{
			// DestroyImmediate removes the tween at once so it cannot move the copy while
			// LeanTween moves it below.
			DestroyImmediate (tp[i]);

		}

		//停留0.2秒飞走
		yield return new WaitForSeconds (0.2f);

		//烟雾效果移动 
		for (int i = 0; i < effectCount; i++) 
		{
			//移动到目标点
			LeanTween.moveLocal (effectObj [i], endPoint, time);

			//在飞行完后播发获取音效
			if (i == 0) 
			{
				// Only the first copy schedules the sound, so it plays once, time + 0.1 s after
				// the first launch.
				Invoke ("AddAudioEffect", time + 0.1f);
			}

			//添加边框特效
			Invoke("AddBorderEffect", time + 0.1f);
			//移动完毕销毁物体
			Destroy (effectObj [i], time + 0.1f);
			// Launches are staggered by 0.1 s; with 8 copies, the last one leaves 0.7 s after the
			// first.
			yield return new WaitForSeconds (0.1f);
		}

		//最后一个点出去的时候 因为time和time差不了太多  携程会被提前销毁 所以需要等飞行特效跑完
		float waitTime = (time - effectCount * 0.1f)>0? (time - effectCount * 0.1f):0;
		yield return new WaitForSeconds (waitTime);

	}

	//这里时间需要延迟飞舞0.1秒播放
	private void AddAudioEffect()
	{
		AudioManager.Play(audioRes);
	}

	private void AddBorderEffect()
	{
		// Spawned at the origin of borderPoint and removed after 1 s.
		GameObject go = ResourceLoader.Instantiate(ResPath.EffectsPath + borderRes, borderPoint) as GameObject;
		go.transform.localPosition = Vector3.zero;
		Destroy(go,1.0f);
	}
}
