/*
 * Plays a scripted dialogue sequence, one line per click. SetData takes the lines from the mission
 * data by dialogue id or from a list in the panel data, optionally fades in a background texture,
 * shows the line at dialogueIndex and opens clicks after a short delay. Each accepted click shows
 * the next line through UpdateDialogue, which also starts that line's voice audio. Once the index
 * runs past the end, the list is cleared and the panel reports the current main mission's talk or,
 * in battle guide mode, broadcasts the end event, then closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Civil.Data.Mission;
using Civil.Data.Scene;
using UnityEngine;
public class MovieClipDialoguePanel : JallavanDialogBase
{
	private TweenAlpha taBg;
	private TweenAlpha taContent;
	private UITexture textureBg;
	private UISprite spriteEyeTop;
	private UISprite spriteEyeButtom;
	private UISprite textureBg1;
	private UILabel lblContent;
	/// <summary>
	/// Lines being played; UpdateDialogue clears this list when the sequence ends.
	/// </summary>
	private List<DialogueData> listDialogue;
	private bool canClick;
	private bool isBattleGuid;
	/// <summary>
	/// Index of the next line to show. It is only reset to 0 when the sequence ends, so it carries
	/// over between SetData calls until then.
	/// </summary>
	private int dialogueIndex;
	private int dialogueId;
	/// <summary>
	/// Id of the voice clip still playing, which is stopped before the next line starts.
	/// </summary>
	private string str_audioId = string.Empty;
	/// <summary>
	/// Seconds after a line appears before clicks are accepted, so one tap cannot skip a line that
	/// just arrived.
	/// </summary>
	private readonly float canClickTime = 0.4f;
	protected override void Initialize()
	{
		base.Initialize();
		this.OnClick += new JallavanDialogBase.OnClickDelegate(this.OnClickSpriteBg);
		this.allowMaskClick = true;
		this.textureBg = (base.Find("Texture_BG") as UITexture);
		this.taBg = this.textureBg.GetComponent<TweenAlpha>();
		this.lblContent = (base.Find("Label_Content") as UILabel);
		this.taContent = this.lblContent.GetComponent<TweenAlpha>();
		this.spriteEyeTop = (base.Find("Sprite_EyeTop") as UISprite);
		this.spriteEyeButtom = (base.Find("Sprite_EyeButtom") as UISprite);
		this.textureBg1 = (base.Find("Texture_BG1") as UISprite);
	}
	public void SetData(DialoguePanelData Temp)
	{
		if (Temp != null)
		{
			// A nonzero id takes precedence over any supplied dialogueList. A zero id with no list
			// supplied keeps the previous listDialogue.
			int num = Temp.dialogudId;
			if (num != 0)
			{
				this.dialogueId = num;
				Messenger.Broadcast<int>(NewGuideEvent.AddGuideId.ToString(), 52);
				this.listDialogue = GlobalData.MissionDataMng.GetDialogueById(this.dialogueId);
			}
			else
			{
				this.dialogueId = 0;
				object dialogueList = Temp.dialogueList;
				if (dialogueList != null)
				{
					this.listDialogue = (dialogueList as List<DialogueData>);
				}
			}
			int lay = Temp.lay;
			// A layer of 0 leaves the panel's current layer unchanged.
			if (lay != 0)
			{
				base.gameObject.layer = lay;
			}
			bool battleGuid = Temp.battleGuid;
			this.isBattleGuid = battleGuid;
			object obj = Temp.bg;
			if (obj != null)
			{
				string text = (string)obj;
				TextureProxy.SetProxyTexture(this.textureBg, "Texture/sixTexture/" + text);
				NGUITools.SetActive(this.textureBg.gameObject, true);
				// Restarting the tween replays the background fade each time a background is set.
				this.taBg.ResetToBeginning();
				this.taBg.PlayForward();
			}
			else
			{
				NGUITools.SetActive(this.textureBg.gameObject, false);
			}
		}
		// Clicks stay blocked until CheckClick runs canClickTime seconds later through Invoke.
		this.canClick = false;
		if (this.dialogueIndex < this.listDialogue.Count)
		{
			this.UpdateDialogue(this.listDialogue[this.dialogueIndex]);
		}
		base.Invoke("CheckClick", this.canClickTime);
	}
	private void UpdateDialogue(DialogueData dialogueVo)
	{
		if (!string.IsNullOrEmpty(this.str_audioId))
		{
			AudioManager.Stop(this.str_audioId);
		}
		this.str_audioId = string.Empty;
		// This is reached when the previous call already showed the last line. With three lines
		// the index goes 0→1→2→3 over three displays, so the fourth click arrives here with index
		// 3 > 2.
		if (this.dialogueIndex > this.listDialogue.Count - 1)
		{
			this.dialogueIndex = 0;
			this.canClick = false;
			this.lblContent.text = string.Empty;
			this.listDialogue.Clear();
			if (!this.isBattleGuid)
			{
				// Dialogue 20002 first plays the eye animation and reports the mission talk only
				// in the callback, after PlayEyeEffect's 4-second wait.
				if (this.dialogueId.Equals(20002))
				{
					base.StartCoroutine(this.PlayEyeEffect(delegate
					{
						// Takes the first accepted main mission, looks up its task row and sends
						// that task's talk id; the accepted list must hold at least one entry.
						List<listMission> missionByTypeState = GlobalData.MissionDataMng.GCMissionVo.GetMissionByTypeState(GcMissionVo.MissionType_MAIN, GcMissionVo.MissionState_ACCEPT);
						TaskData taskData = (TaskData)DATA.GetItemInFileById("task", missionByTypeState[0].missionId);
						MissionModel.Instance.CG_MISSION_TALK(taskData.talkId, missionByTypeState[0].missionId);
						AudioManager.Play(AudioEnum.Audio_Close_Button_Click);
						base.Close();
					}));
					return;
				}
				List<listMission> missionByTypeState2 = GlobalData.MissionDataMng.GCMissionVo.GetMissionByTypeState(GcMissionVo.MissionType_MAIN, GcMissionVo.MissionState_ACCEPT);
				TaskData taskData2 = (TaskData)DATA.GetItemInFileById("task", missionByTypeState2[0].missionId);
				MissionModel.Instance.CG_MISSION_TALK(taskData2.talkId, missionByTypeState2[0].missionId);
				AudioManager.Play(AudioEnum.Audio_Close_Button_Click);
				base.Close();
				return;
			}
			else
			{
				Messenger.Broadcast(MissionEvent.SHOW_BATTLE_MISSION_DIALOGUE_END.ToString());
				base.Close();
			}
			return;
		}
		else
		{
			// The text comes from listDialogue[dialogueIndex], and dialogueVo supplies only the
			// audio; every caller passes that same element.
			string value = this.listDialogue[this.dialogueIndex].content;
			if (value.Contains("####"))
			{
				// Any "####" placeholder becomes the player's name in green.
				value = value.Replace("####", Util.Instance.GetStringColor(GlobalData.PlayerVo.playerName, ColorType.Green));
			}
			this.lblContent.text = value;
			this.taContent.ResetToBeginning();
			this.taContent.PlayForward();
			if (this.listDialogue.Count > 0 && dialogueVo.audio != 0)
			{
				AudioManager.Play(dialogueVo.audio.ToString());
				this.str_audioId = dialogueVo.audio.ToString();
			}
			// After advancing, the next call shows the following line or, past the last one, ends
			// the sequence.
			this.dialogueIndex++;
			return;
		}
	}
	private void OnClickSpriteBg(GameObject go)
	{
		if (!this.canClick)
		{
			return;
		}
		AudioManager.Play(AudioEnum.Audio_Tips_Window);
		this.canClick = false;
		this.lblContent.text = string.Empty;
		if (this.dialogueIndex < this.listDialogue.Count)
		{
			this.UpdateDialogue(this.listDialogue[this.dialogueIndex]);
			base.Invoke("CheckClick", this.canClickTime);
			return;
		}
		// With every line shown, passing the last element sends UpdateDialogue into its end branch
		// because dialogueIndex already equals Count. CheckClick is not re-armed, since the panel
		// is closing.
		this.UpdateDialogue(this.listDialogue[this.listDialogue.Count - 1]);
	}
	/// <summary>
	/// Only ever sets canClick to true; each accepted click clears the flag again.
	/// </summary>
	private void CheckClick()
	{
		if (!this.canClick)
		{
			this.canClick = true;
		}
	}
	private IEnumerator PlayEyeEffect(Callback callback)
	{
		NGUITools.SetActive(this.spriteEyeTop.gameObject, true);
		Animation animTop = this.spriteEyeTop.GetComponent<Animation>();
		animTop.Play("EyeTop");
		NGUITools.SetActive(this.spriteEyeButtom.gameObject, true);
		Animation animButtom = this.spriteEyeButtom.GetComponent<Animation>();
		animButtom.Play("EyeButtom");
		Messenger.Broadcast(MissionEvent.SHOW_BATTLE_MISSION_RESULT_START.ToString());
		TweenAlpha tmpTa = this.textureBg1.GetComponent<TweenAlpha>();
		// The fade's from, to and delay are only set when the tween is added here; an existing
		// TweenAlpha keeps its own settings.
		if (tmpTa == null)
		{
			tmpTa = this.textureBg1.gameObject.AddComponent<TweenAlpha>();
			tmpTa.enabled = false;
			tmpTa.delay = 1.9f;
			tmpTa.from = 0.7f;
			tmpTa.to = 0f;
		}
		tmpTa.ResetToBeginning();
		tmpTa.PlayForward();
		// The callback runs after a fixed 4 seconds, independent of when the animations end.
		yield return new WaitForSeconds(4f);
		if (callback != null)
		{
			callback();
		}
		yield break;
	}
}
