/*
 * Runs a mission dialogue panel in one of two modes. ShowInputName shows the speaker, the dialogue
 * text and a name field prefilled with a random name. ShowAwards shows the same speaker area plus
 * reward rows built from the mission's reward output id. The confirm button tells the modes apart
 * by whether transName is shown. In name mode it validates the name and sends it to the server,
 * closing when the reply reports status 0. In award mode it sends the mission talk and flies the
 * rewards away, closing when the last one finishes. Closing also clears the UI priority manager's
 * busy flag.
 */
using Civil;
using Civil.CommonItem;
using Civil.Data.Mission;
using Civil.Data.Scene;
using Civil.Data.Strategos;
using System;
using System.Collections.Generic;
using UnityEngine;
public class NameDialogurePanel : JallavanDialogBase
{
	private GameObject strategosNameParent;
	private GameObject transAwardParent;
	private GameObject transName;
	private GameObject awardObj;
	private UIButton btnCertain;
	private UIButton btnRandomname;
	private UISprite spriteIcon;
	private UITexture textureStrategos;
	private UIGrid gridAwardParent;
	private UIInput inputName;
	private UILabel lblStrategosName;
	private UILabel lblDialogue;
	/// <summary>
	/// Local position that every reward row flies to in AwardAnimation.
	/// </summary>
	private Vector3 vec3TweenTarget = new Vector3(615f, -185f, 0f);
	/// <summary>
	/// Reusable reward row views. UpdateAward grows or trims this list to the reward count, so rows
	/// survive between calls.
	/// </summary>
	private List<NewDialogAwardItem> listAward = new List<NewDialogAwardItem>();
	/// <summary>
	/// Task from the latest ShowInputName or ShowAwards call. OnCertainHandler reads its id and
	/// talk id, so one of those must run before the button is pressed.
	/// </summary>
	private TaskData currentMission;
	protected override void Initialize()
	{
		base.Initialize();
		this.textureStrategos = (base.Find("trans_strategos") as UITexture);
		this.spriteIcon = (base.Find("sprite_icon") as UISprite);
		this.lblDialogue = (base.Find("label_dialogue") as UILabel);
		this.btnCertain = (base.Find("button_certain") as UIButton);
		(base.Find("label_sure") as UILabel).text = LS.Str("gang_certain");
		this.transAwardParent = (base.Find("trans_awardParent") as GameObject);
		this.gridAwardParent = (base.Find("grid_awardParent") as UIGrid);
		this.transName = (base.Find("trans_name") as GameObject);
		this.btnRandomname = (base.Find("button_randomname") as UIButton);
		this.inputName = (base.Find("input_name") as UIInput);
		this.inputName.defaultText = LS.StrWithCharp("player_quming");
		this.strategosNameParent = (base.Find("trans_strategosNameParent") as GameObject);
		this.lblStrategosName = (base.Find("label_strategosName") as UILabel);
		UIEventListener.Get(this.btnCertain.gameObject).onClick = new UIEventListener.VoidDelegate(this.OnCertainHandler);
		EventDelegate.Add(this.btnRandomname.onClick, new EventDelegate.Callback(this.OnRandomHandler));
		this.awardObj = (base.Find("AwardItem") as GameObject);
		// Registers the reply handler for the name request; Dispose removes it using the same
		// protocol key.
		Messenger.AddListenerProtocol(Convert.ToInt32("20131012").ToString(), new ProtocolAction(this.GC_MISSION_PLAYER_NAME));
	}
	protected override void Dispose()
	{
		base.Dispose();
		Messenger.RemoveListenerProtocol(Convert.ToInt32("20131012").ToString(), new ProtocolAction(this.GC_MISSION_PLAYER_NAME));
	}
	private void OnRandomHandler()
	{
		string randomName = string.Empty;
		int count = LoginNameConstant.FamilyNames.Length;
		// Random.Range with int arguments excludes the upper bound, so every index from 0 to
		// Length-1 can be drawn.
		randomName = LoginNameConstant.FamilyNames[UnityEngine.Random.Range(0, count)];
		count = LoginNameConstant.NameStrings.Length;
		randomName += LoginNameConstant.NameStrings[UnityEngine.Random.Range(0, count)];
		this.inputName.value = randomName;
	}
	private void OnCertainHandler(GameObject go)
	{
		// Only ShowInputName shows transName, so this check separates name entry from award
		// confirmation.
		if (this.transName.activeInHierarchy)
		{
			string enteredName = this.inputName.value;
			// The limit is checked against the plain char count, so each character counts as one
			// whatever its script.
			int nameLength = enteredName.Length;
			Debug.Log("[" + enteredName + "]      [" + this.inputName.value + "]");
			Debug.Log(" name length is " + nameLength);
			if (nameLength > GameCommonValue.NameCharMaxNum)
			{
				AudioManager.Play(AudioEnum.Audio_Tips_Window);
				ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_NewDialogAwardControl_0"));
				return;
			}
			if (ChatFiltler.HasSensitiveWord(enteredName))
			{
				AudioManager.Play(AudioEnum.Audio_Tips_Window);
				ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_NewDialogAwardControl_1"));
				return;
			}
			MissionModel.Instance.CG_MISSION_PLAYER_NAME(this.currentMission.id, this.inputName.value);
		}
		else
		{
			// Award mode sends the talk and starts the animation at once, without waiting for a
			// server reply.
			MissionModel.Instance.CG_MISSION_TALK(this.currentMission.talkId, this.currentMission.id);
			this.AwardAnimation();
		}
	}
	/// <summary>
	/// Counts characters, adding one extra for each character whose UTF-8 form takes three bytes,
	/// so "ab" gives 2 and "a中" gives 3.
	/// </summary>
	private int StringLength(string str)
	{
		int length = str.Length;
		foreach (char c in str.ToCharArray())
		{
			int byteCount = System.Text.Encoding.UTF8.GetByteCount(c.ToString());
			if (byteCount == 3)
			{
				length++;
			}
		}
		return length;
	}
	private void AwardAnimation()
	{
		NGUITools.SetActive(this.textureStrategos.gameObject, false);
		NGUITools.SetActive(this.btnCertain.gameObject, false);
		NGUITools.SetActive(this.strategosNameParent, false);
		NGUITools.SetActive(this.transName, false);
		// Rows start 0.2 seconds apart and each tween lasts 0.3 seconds, so with three rows the
		// last starts at 0.4 s and ends at 0.7 s. Only the last row's finish closes the window, so
		// an empty list leaves nothing here to close it.
		for (int i = 0; i < this.listAward.Count; i++)
		{
			if (i == this.listAward.Count - 1)
			{
				this.listAward[i].PlayAnimation(this.vec3TweenTarget, 0.3f, (float)i * 0.2f, delegate
				{
					this.NGWindowClose();
				});
			}
			else
			{
				this.listAward[i].PlayAnimation(this.vec3TweenTarget, 0.3f, (float)i * 0.2f, null);
			}
		}
	}
	public void ShowInputName(TaskData missionVo)
	{
		this.currentMission = missionVo;
		string dialogue = missionVo.info;
		if (dialogue.Contains("####"))
		{
			dialogue = dialogue.Replace("####", Util.Instance.GetStringColor(GlobalData.PlayerVo.playerName, ColorType.Green));
		}
		NGUITools.SetActive(base.gameObject, true);
		NGUITools.SetActive(this.textureStrategos.gameObject, true);
		NGUITools.SetActive(this.btnCertain.gameObject, true);
		NGUITools.SetActive(this.transAwardParent, false);
		NGUITools.SetActive(this.strategosNameParent, true);
		NGUITools.SetActive(this.transName, true);
		this.lblDialogue.text = dialogue;
		int id = 0;
		string speakerName = string.Empty;
		// Missions below id 110010 use the player's main general as speaker, showing its model
		// texture and name. Later missions use the task's own role.
		if (this.currentMission.id < 110010)
		{
			NGUITools.SetActive(this.spriteIcon.gameObject, false);
			NGUITools.SetActive(this.textureStrategos.gameObject, true);
			id = GlobalData.Strategosvo.MainStrategos;
			StrategosItemVO strategosById = GlobalData.Strategosvo.GetStrategosById(id);
			TextureProxy.SetProxyTexture(this.textureStrategos, ResPath.GeneralTexturePath + strategosById.BaseData.Model);
			speakerName = strategosById.BaseData.Name;
		}
		else
		{
			// A role id of 0 shows the fixed icon sprite instead of a portrait texture.
			if (this.currentMission.role_id.Equals(0))
			{
				NGUITools.SetActive(this.spriteIcon.gameObject, true);
				NGUITools.SetActive(this.textureStrategos.gameObject, false);
			}
			else
			{
				NGUITools.SetActive(this.spriteIcon.gameObject, false);
				NGUITools.SetActive(this.textureStrategos.gameObject, true);
				TextureProxy.SetProxyTexture(this.textureStrategos, ResPath.GeneralTexturePath + this.currentMission.role_id);
			}
			speakerName = this.currentMission.role_name;
		}
		this.lblStrategosName.text = speakerName;
		// Prefills the field with a random name so the player can confirm without typing.
		this.OnRandomHandler();
	}
	public void ShowAwards(TaskData missionVo)
	{
		this.currentMission = missionVo;
		string dialogue = missionVo.info;
		if (dialogue.Contains("####"))
		{
			dialogue = dialogue.Replace("####", Util.Instance.GetStringColor(GlobalData.PlayerVo.playerName, ColorType.Green));
		}
		this.lblDialogue.text = dialogue;
		NGUITools.SetActive(base.gameObject, true);
		NGUITools.SetActive(this.textureStrategos.gameObject, true);
		NGUITools.SetActive(this.btnCertain.gameObject, true);
		NGUITools.SetActive(this.transAwardParent, true);
		NGUITools.SetActive(this.strategosNameParent, true);
		NGUITools.SetActive(this.transName, false);
		// Uses the same speaker selection as ShowInputName.
		int id = 0;
		string speakerName = string.Empty;
		if (this.currentMission.id < 110010)
		{
			NGUITools.SetActive(this.spriteIcon.gameObject, false);
			NGUITools.SetActive(this.textureStrategos.gameObject, true);
			id = GlobalData.Strategosvo.MainStrategos;
			StrategosItemVO strategosById = GlobalData.Strategosvo.GetStrategosById(id);
			TextureProxy.SetProxyTexture(this.textureStrategos, ResPath.GeneralTexturePath + strategosById.BaseData.Model);
			speakerName = strategosById.BaseData.Name;
		}
		else
		{
			if (this.currentMission.role_id.Equals(0))
			{
				NGUITools.SetActive(this.spriteIcon.gameObject, true);
				NGUITools.SetActive(this.textureStrategos.gameObject, false);
			}
			else
			{
				NGUITools.SetActive(this.spriteIcon.gameObject, false);
				NGUITools.SetActive(this.textureStrategos.gameObject, true);
				TextureProxy.SetProxyTexture(this.textureStrategos, ResPath.GeneralTexturePath + this.currentMission.role_id);
			}
			speakerName = this.currentMission.role_name;
		}
		this.lblStrategosName.text = speakerName;
		this.UpdateAward(missionVo.rewardOutPutId);
	}
	private void UpdateAward(int outputId)
	{
		// The output record's NewOwnLists gives one entry per reward row.
		OutputDataVO newOutPut = GlobalData.OutputDataMng.GetNewOutPut(outputId.ToString());
		int count = newOutPut.NewOwnLists.Count;
		int count2 = this.listAward.Count;
		// Grows the list by cloning awardObj or trims it from the end. With 2 existing rows and 5
		// rewards, rows 2 to 4 are added; with 5 rows and 2 rewards, rows 2 to 4 go.
		if (count2 < count)
		{
			for (int i = count2; i < count; i++)
			{
				GameObject gameObject = NGUITools.AddChild(this.transAwardParent, this.awardObj);
				NGUITools.SetActive(gameObject, true);
				this.listAward.Add(new NewDialogAwardItem(gameObject.transform));
			}
		}
		else
		{
			for (int j = count; j < count2; j++)
			{
				// Extra rows are destroyed and then removed from listAward, so the list matches
				// the rows shown.
				NGUITools.Destroy(this.listAward[j].transform.gameObject);
			}
			this.listAward.RemoveRange(count, count2 - count);
		}
		// Every remaining row is refilled, so reused rows show the new rewards.
		for (int k = 0; k < count; k++)
		{
			this.listAward[k].UpdateInfo(newOutPut.NewOwnLists[k]);
		}
		// Lays out the rows immediately rather than on the next update.
		this.gridAwardParent.Reposition();
	}
	private void GC_MISSION_PLAYER_NAME(object val)
	{
		C2013_GC_MISSION_PLAYER_NAME c2013_GC_MISSION_PLAYER_NAME = val as C2013_GC_MISSION_PLAYER_NAME;
		// A status of 0 closes the panel; any other status leaves it open with the name field
		// still shown.
		if (c2013_GC_MISSION_PLAYER_NAME.status == 0)
		{
			this.NGWindowClose();
		}
	}
	/// <summary>
	/// Both close paths come through here, so the busy flag is cleared together with every close.
	/// </summary>
	private void NGWindowClose()
	{
		base.Close();
		SingletonMono<UIPriorityManager>.Instance.busy = false;
	}
}
