/*
 * Plays a scene introduction. SetSceneData loads the scene's plot row, instantiates the background
 * effect named after the scene id under the panel, and silences music. PlayBgMusic then fades the
 * background in and starts the scene's music if enabled; when the fade ends, ShowLabel positions
 * the title and text and types the text out. A click during typing shows the whole text. A click
 * once the text is complete runs ShowConfirm, which sends the explore or mission talk request,
 * restores the city music and closes the panel.
 */
using Civil.Data.Scene;
using System;
using System.Collections;
using UnityEngine;
public class ScenePlotPanel : JallavanDialogBase
{
	private GameObject clickBody;
	private GameObject bgEffer;
	private UILabel lblTitle;
	private UILabel lblInfo;
	private int sceneId;
	/// <summary>
	/// Holds 0 while the text is typing and 1 once it is complete or skipped; ClickShowAll reads
	/// it.
	/// </summary>
	private int state;
	private SceneplotData plotXml;
	protected override void Initialize()
	{
		base.Initialize();
	}
	private void ShowConfirm()
	{
		SingletonMono<UIPriorityManager>.Instance.busy = false;
		// Scene ids above 101 send an explore request for that scene; other ids send a fixed
		// mission talk.
		if (this.sceneId > 101)
		{
			CitySystemDataModel.Instance.CG_EXPLORE(this.sceneId);
		}
		else
		{
			MissionModel.Instance.CG_MISSION_TALK(20003, 110000);
		}
		BigMapInstance bigMapInstance = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
		if (bigMapInstance != null && bigMapInstance.guideNewControl != null)
		{
			bigMapInstance.guideNewControl.OnShowGuide();
		}
		// Brings back the current city's background music, which SetSceneData stopped.
		if (GlobalData.SettingVo.IsOpenMusic)
		{
			CityData cityData = DATA.GetItemInFileById("city", GlobalData.CitySystemVo.CurrentCity) as CityData;
			AudioPlayer.instance.PlayBackgroundMusic(cityData.city_background_audio.ToString());
		}
		else
		{
			AudioPlayer.instance.CloseBackgroundMusic();
		}
		base.Close();
	}
	private void OnSkip()
	{
		// Disabling the typewriter stops it before the full text is set.
		this.lblInfo.GetComponent<TypewriterEffect>().enabled = false;
		this.lblInfo.text = this.plotXml.info;
	}
	public void SetSceneData(int id)
	{
		this.sceneId = id;
		string path = "Texture_BG_" + this.sceneId;
		this.plotXml = (DATA.GetItemInFileById("sceneplot", this.sceneId) as SceneplotData);
		this.bgEffer = ResourceLoader.Instantiate(ResPath.EffectsPath + path, base.transform);
		// Label paths are relative to the instantiated effect, so the prefab must contain BG_Label
		// with Label_Content.
		this.lblInfo = GameObjectUtility.FindAndGet<UILabel>("BG_Label/Label_Content", this.bgEffer);
		this.lblInfo.text = this.plotXml.info;
		this.clickBody = GameObjectUtility.Find("BG_Label", this.bgEffer, true).gameObject;
		UIEventListener.Get(this.clickBody).onClick = new UIEventListener.VoidDelegate(this.ClickShowAll);
		AudioPlayer.instance.CloseBackgroundMusic();
		base.StartCoroutine(this.PlayBgMusic());
	}
	private void ShowLabel()
	{
		// titleXY and contentXY hold "x,y" pairs parsed with the invariant culture, so "120.5,-40"
		// becomes (120.5, -40, 0) whatever the device locale.
		string[] titleXY = this.plotXml.titleXY.Split(new char[]
		{
			','
		});
		string[] contentXY = this.plotXml.contentXY.Split(new char[]
		{
			','
		});
		this.lblInfo.transform.localPosition = new Vector3(float.Parse(contentXY[0], System.Globalization.CultureInfo.InvariantCulture), float.Parse(contentXY[1], System.Globalization.CultureInfo.InvariantCulture));
		base.StartCoroutine(this.DelayToShowInfo());
		this.lblTitle = GameObjectUtility.FindAndGet<UILabel>("BG_Label/Label_Title", this.bgEffer);
		this.lblTitle.transform.localPosition = new Vector3(float.Parse(titleXY[0], System.Globalization.CultureInfo.InvariantCulture), float.Parse(titleXY[1], System.Globalization.CultureInfo.InvariantCulture));
		this.lblTitle.text = this.plotXml.title;
		// When typing finishes on its own, state becomes 1 and the next click confirms.
		EventDelegate.Add(this.lblInfo.GetComponent<TypewriterEffect>().onFinished, delegate
		{
			this.state = 1;
		});
	}
	private IEnumerator PlayBgMusic()
	{
		yield return new WaitForSeconds(0.5f);
		// The fade to full alpha lasts 1.8 seconds, and ShowLabel runs only when it ends, about
		// 2.3 seconds after SetSceneData.
		TweenAlpha tween = TweenAlpha.Begin(this.bgEffer.gameObject, 1.8f, 1f);
		tween.method = UITweener.Method.EaseInOut;
		EventDelegate.Add(tween.onFinished, new EventDelegate.Callback(this.ShowLabel));
		yield return new WaitForSeconds(0.5f);
		if (GlobalData.SettingVo.IsOpenMusic)
		{
			AudioPlayer.instance.OpenBackgroundMusic();
			AudioPlayer.instance.PlayBackgroundMusic(this.sceneId.ToString());
		}
		yield break;
	}
	private IEnumerator DelayToShowInfo()
	{
		yield return new WaitForSeconds(0.2f);
		this.lblInfo.GetComponent<TypewriterEffect>().ResetToBeginning();
		// At 5 characters per second, a 50-character text takes about 10 seconds to type.
		this.lblInfo.GetComponent<TypewriterEffect>().charsPerSecond = 5;
		this.lblInfo.gameObject.SetActive(true);
		yield break;
	}
	private void ClickShowAll(GameObject go)
	{
		if (this.state == 0)
		{
			this.state = 1;
			this.OnSkip();
		}
		else if (this.state == 1)
		{
			this.ShowConfirm();
		}
	}
}
