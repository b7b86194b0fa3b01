/*
 * Shows one general at a time from GlobalData.Strategosvo, with a scrollable list to pick one, a
 * 3D model, stars, attributes, skills and equipment. Initialize finds the widgets, loads three
 * item prefabs with reference counts, and hooks button clicks and Messenger events; Dispose
 * releases the prefabs and unhooks the events. OnEnable builds the list right away if the data is
 * initialised, and otherwise sends CG_STRATEGOS; the STRATEGOS_LIST event then calls
 * InitStrategosList. Selecting, upgrading or starring a general leads to InitCurrentStrategos,
 * which writes currentStrategos and refreshes every section from it. A star-up snapshot is stored
 * in fields before CG_ADD_STAR is sent, and is read again after the ADD_STARS event.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Civil.Data;
using Civil.Data.Strategos;

/// <summary>
/// 系统界面 武将信息
/// </summary>
public class StrategosPanel : JallavanDialogBase , WindowSrcBase
{
	/// <summary>
	/// Star count, attack and defense recorded by GetStrategosAttr before a star-up request;
	/// SetUpStartsData passes them to StrategosUpStartPanel.
	/// </summary>
	int atk;
	int def;
	int startNum;
	int currentSkillIndex;
    /// <summary>
    /// Filled in Initialize with exactly three views, item0 to item2; UpdateAttrs gives them the
    /// 1-based positions 1 to 3.
    /// </summary>
    private List<StrategosAttrItem> items = new List<StrategosAttrItem>();
	/// <summary>
	/// Reused buffer holding the non-null equipment of the current general; UpdateEquips clears and
	/// refills it on every call.
	/// </summary>
	private List<object> dataList = new List<object>();
	/// <summary>
	/// Last Sword value seen by GC_UPDATE_STRATEGOS; because it starts at 0, the first update
	/// records a value without playing the power tween.
	/// </summary>
	private int currentPower = 0;
	
	/// <summary>
	/// Id of the model being rendered; InitStrategosModel skips the reload when asked for this same
	/// id again.
	/// </summary>
	private int currentStrategosModelId = 0;

	/// <summary>
	/// When true, InitStrategosList selects the first entry even if a general is already current,
	/// then resets the flag.
	/// </summary>
	private bool isShowFirst = false;

	private GameObject strategosSkillItem;
	private GameObject strategosCardItem;
	private GameObject strategosItem;
	
	private GameObject buttonBack;
	private GameObject skillTipContainer;
	private GameObject suitBtn;
	private GameObject containerGeneral;
	private GameObject buttonAddLevel;
	
	
	private UIButton updateBtn;
	private UIButton strengthenBtn;

	
	private CustomList strategosSkillList;
	private CustomList strategosList;
	
	private Asset itemAsset;
	private Asset skillItemAsset;
	private Asset cardItemAsset;
	
	private UISprite[] stars;
	
	private UITexture textureGeneral;
	
	private UILabel strategosNameLabel;
	private UILabel strategosPowerLabel;
	private UILabel skillInfoLbl;
	private UILabel skillNameLbl;
	private UILabel skillLevelLbl;
	private UILabel skillTypeLbl;
	private UILabel skillTipsLbl;
	private UILabel skillCostLbl;
	private UILabel skillConditionLbl;
	private UILabel lblConsume;//消耗标签
	private UILabel skillLevelStatus;
	private UILabel labelLv;
	private UILabel labelBtn;
	private UILabel strategosProgressLbl;
	
	private CustomGrid strategosEquipList;
	
	private TweenScale tweenScale;
	
	private StrategosWindowModel generalTexture;
	
	private StrategosItemVO currentStrategos;

    public StrategosItemVO CurrentStrategos
    {
        get { return currentStrategos; }
    }

	private UISprite skillIcon;
	protected override void OnEnable()
	{
		// Every time the panel becomes visible, it clears the friend flag so the shared data
		// describes the player's own generals.
		base.OnEnable();
		AudioManager.Play(AudioEnum.Audio_First_Window);

		GlobalData.Strategosvo.IsFriend = false;
		
		// Uses cached data when it is available; otherwise it requests it, and the STRATEGOS_LIST
		// listener added in Initialize builds the list later.
		if (GlobalData.Strategosvo.IsInit)
		{
			InitStrategosList();
		}
		else
		{
			StrategosDataModel.Instance.CG_STRATEGOS();
		}
	}
	
	protected override void Initialize()
	{
		base.Initialize();
		buttonBack = Find("Button_Back") as GameObject;
		strategosNameLabel = Find("Name_Label") as UILabel;
		labelLv = Find("Name_Label_Lv") as UILabel;
		strategosPowerLabel = Find("LabelPower") as UILabel;
		tweenScale = strategosPowerLabel.gameObject.GetComponent<TweenScale>();
		// Five star sprites, Star_1 to Star_5, stored at indexes 0 to 4; UpdateStar and
		// GC_ADD_STAR index into them.
		stars = new UISprite[5];
		for (int i = 0; i < 5; i++)
		{
			stars[i] = Find("Star_" + (i + 1)) as UISprite;
		}
		updateBtn = Find("UpdateButton") as UIButton;
		strengthenBtn = Find("StrengthenButton") as UIButton;
		labelBtn = Find("StrengthenButton_Label") as UILabel;
		strategosProgressLbl = Find("ContainerUp_Label") as UILabel;
		buttonAddLevel = Find("Button_AddLevel") as GameObject;
		containerGeneral = Find("Texture_General") as GameObject;
		textureGeneral = Find("Container_General") as UITexture;
		strategosSkillList = Find("StrategosSkillList") as CustomList;
		strategosEquipList = Find("EquipGrid") as CustomGrid;
		strategosList = Find("StrategosList") as CustomList;
		suitBtn = Find("SuitButton") as GameObject;
		suitBtn.gameObject.SetActive(false);
		// AddMissingComponent makes sure each of item0 to item2 carries a StrategosAttrItem, even
		// if the prefab lacks one.
		for (int i = 0; i < 3; i++)
		{
            StrategosAttrItem item = NGUITools.AddMissingComponent<StrategosAttrItem>(Find("item" + i) as GameObject);
			items.Add(item);
		}
		itemAsset = AssetLoader.Instance.SyncLoad("UI/Strategos/StrategosItem");
		// Each loaded asset takes a reference here, and ClearAsset gives it back when the panel is
		// disposed.
		itemAsset.AddRef();
		strategosItem = itemAsset.mainObject as GameObject;
	
		// The model texture is registered with the manager here, and Dispose removes it again.
		generalTexture = WindowModelManager.GetInstance().AddModel<StrategosWindowModel>(textureGeneral, 512, 512, 2); 

		GetSkillTipUI();
		InitStaticLabel();
		
		skillItemAsset = AssetLoader.Instance.SyncLoad("UI/Strategos/StrategosSkillItem");
		skillItemAsset.AddRef();
		strategosSkillItem = skillItemAsset.mainObject as GameObject;
		
		cardItemAsset = AssetLoader.Instance.SyncLoad("UI/Strategos/StrategosEquipItem");
		cardItemAsset.AddRef();
		
		strategosCardItem = cardItemAsset.mainObject as GameObject;
		UIEventListener.Get(buttonBack).onClick = OnHide;
		UIEventListener.Get(suitBtn).onClick = OnSuitClick;
		// Clicking the model area and clicking the add-level button both open the level-up flow
		// through LevUpClick.
		UIEventListener.Get(containerGeneral).onClick = LevUpClick;
		UIEventListener.Get(updateBtn.gameObject).onClick = OnStarUpdate;
		UIEventListener.Get(strengthenBtn.gameObject).onClick = OnShowStrengthenView;
		UIEventListener.Get(buttonAddLevel).onClick = LevUpClick;
		// Server replies and child-item actions reach the panel through these Messenger events;
		// the data-driven handlers return early while the panel is hidden.
		Messenger.AddListener<byte>(StrategosModuleEvent.EQUIP_UPDATE.ToString(),UpdateStrategosEquip);
		Messenger.AddListener<int>(StrategosModuleEvent.UPDATE.ToString(), GC_UPDATE_STRATEGOS);
		Messenger.AddListener<int>(StrategosModuleEvent.GENERAL_CALL.ToString(), GC_ADD_STRATEGOS);
		Messenger.AddListener(StrategosModuleEvent.STRATEGOS_MAIN.ToString(), GC_STRATEGOS_MAIN);
		Messenger.AddListener(StrategosModuleEvent.STRATEGOS_LIST.ToString(), InitStrategosList);
		Messenger.AddListener(StrategosModuleEvent.SELECTED.ToString(), OnSelectedStrategos);
		Messenger.AddListener(StrategosModuleEvent.SKILL_TIPS_INFO.ToString(), new Callback2(ShowSkillTip));
		Messenger.AddListener(StrategosModuleEvent.SKILL_TIPS_CLOSE.ToString(), HideSkillTip);
		Messenger.AddListener(StrategosModuleEvent.SKILL_UPGRADE.ToString(), new Callback2(UpgradeSkill));
		Messenger.AddListener(StrategosModuleEvent.UPDATE_EMBATTLE.ToString(), GC_EMBATTLE_UPDATE);
		Messenger.AddListener(StrategosModuleEvent.ADD_STARS.ToString(), GC_ADD_STAR);
		Messenger.AddListener(BagEvent.DYNAMIC_ITEM_LIST_UPDATE.ToString(), UpdateStrategosNumber);
		Messenger.AddListener<byte>("StratogesEquipList", OnShowEquipList);
		Messenger.AddListener("ClickSkill", OnClickSkill);
		Messenger.AddListener<byte>("StrategosEquip_OutPut", OnEquipOutPut);
    }

    /*********************breif description************************
     * @param: no parameter
     * @discription: release the assets and remove the listeners;
     ************************breif description*********************/
	protected override void Dispose()
	{
		base.Dispose();
		// Assets are released before listeners are removed.
		ClearAsset();
		// Each listener added in Initialize is removed here so a disposed panel receives no
		// further events.
		Messenger.RemoveListener<int>(StrategosModuleEvent.UPDATE.ToString(), GC_UPDATE_STRATEGOS);
		Messenger.RemoveListener<int>(StrategosModuleEvent.GENERAL_CALL.ToString(), GC_ADD_STRATEGOS);
		Messenger.RemoveListener(StrategosModuleEvent.STRATEGOS_MAIN.ToString(), GC_STRATEGOS_MAIN);
		Messenger.RemoveListener(StrategosModuleEvent.STRATEGOS_LIST.ToString(), InitStrategosList);
		Messenger.RemoveListener(StrategosModuleEvent.SELECTED.ToString(), OnSelectedStrategos);
		Messenger.RemoveListener(StrategosModuleEvent.SKILL_TIPS_INFO.ToString(), new Callback2(ShowSkillTip));
		Messenger.RemoveListener(StrategosModuleEvent.SKILL_TIPS_CLOSE.ToString(), HideSkillTip);
		Messenger.RemoveListener(StrategosModuleEvent.SKILL_UPGRADE.ToString(), new Callback2(UpgradeSkill));
		Messenger.RemoveListener(StrategosModuleEvent.UPDATE_EMBATTLE.ToString(), GC_EMBATTLE_UPDATE);
		Messenger.RemoveListener(StrategosModuleEvent.ADD_STARS.ToString(), GC_ADD_STAR);
		Messenger.RemoveListener(BagEvent.DYNAMIC_ITEM_LIST_UPDATE.ToString(), UpdateStrategosNumber);
		Messenger.RemoveListener<byte>(StrategosModuleEvent.EQUIP_UPDATE.ToString(), UpdateStrategosEquip);
		
		Messenger.RemoveListener<byte>("StratogesEquipList", OnShowEquipList);
		Messenger.RemoveListener("ClickSkill", OnClickSkill);
		Messenger.RemoveListener<byte>("StrategosEquip_OutPut", OnEquipOutPut);
		WindowModelManager.GetInstance().RemoveModel(this.generalTexture);
	}
	
	private void ClearAsset()
	{
		// Each asset is released at most once and set to null, so a second call does nothing.
		if (itemAsset != null)
		{
			itemAsset.ReleaseRef();
			itemAsset = null;
		}

		if (skillItemAsset != null)
		{
			skillItemAsset.ReleaseRef();
			skillItemAsset = null;
		}
		
		if (cardItemAsset != null)
		{
			cardItemAsset.ReleaseRef();
			cardItemAsset = null;
		}
	}
	
	void OnShowStrengthenView(GameObject go)
	{
		// For an owned general, this opens equipment strengthening once that function is unlocked.
		// Otherwise the same button either compounds the general from its items or shows where to
		// get more items.
		if (CurrentStrategos.HasNow)
		{
			if(!GlobalData.FunctionOpenVO.GetState(EFunctions.GeneralEquipStrengthen))
			{
				ApplicationGlobal.tooltip.TooltipErrorMessage(GlobalData.FunctionOpenVO.NotOpenTips(EFunctions.GeneralEquipStrengthen));
				return;
			}
			AudioManager.Play( AudioEnum.Audio_Popup_Window );
			StrategosStrengthenPanel panel = WindowStack.Instance.OpenWindow(WindowResId.StrategosStrengthenPanel, this, false) as StrategosStrengthenPanel;
			// The panel is keyed by the id held in the list control's selected entry.
			panel.ShowPanel(StrategosItemControl.SelectedItem.Strategosvo.StrategosId);
		}
		else
		{
			// When the item check passes, a compound request is sent. Otherwise the source panel
			// shows held against needed, for example "3/10".
			bool isNeed = GlobalData.Strategosvo.IsStrategosItemNeed(CurrentStrategos);
			
			if (isNeed)
			{
				StrategosDataModel.Instance.CG_COMPOUND(CurrentStrategos.StrategosId);
			}
			else
			{
				int count = GlobalData.ItemDataMng.GetItemNumByModelId(CurrentStrategos.StrategosItemId);
				string countStr = count + "/" + CurrentStrategos.StrategosItemNeedNum;
				OutputGotoPanel panel = WindowStack.Instance.OpenWindow(WindowResId.OutputGotoPanel, this, false) as OutputGotoPanel;
				panel.ShowPanel(CurrentStrategos.StrategosItemId, countStr);
			}
		}
	}
	
	private void InitStaticLabel()
	{
		(Find("Label_Title") as UILabel).text = LS.Str("strategos_title");
		(Find("Container_Label1") as UILabel).text = LS.Str("strategos_sxing");
		(Find("Container_Label2") as UILabel).text = LS.Str("strategos_jn");
		(Find("item1_Label_Tip") as UILabel).text = LS.Str("strategos_jtfy");
		(Find("item0_Label_Tip") as UILabel).text = LS.Str("strategos_jtgj");
		(Find("UpdateButton_Label") as UILabel).text = LS.Str("strategos_sx");
		(Find("StrengthenButton_Label") as UILabel).text = LS.Str("strategos_zbqh");
		(Find("Label_PowerName") as UILabel).text = LS.StrWithCharp("battlelineup_socre");
	}
	
	private void GetSkillTipUI()
	{
		skillTipContainer = Find("StrategosSkillTip") as GameObject;
		// The skill tip starts hidden, and only ShowSkillTip makes it visible.
		NGUITools.SetActive(skillTipContainer, false);
		skillLevelStatus = Find("Sprite_Status") as UILabel;
		skillInfoLbl = Find("InfoLabel") as UILabel;
		skillNameLbl = Find("NameLabel") as UILabel;
		skillLevelLbl = Find("LevelLabel") as UILabel;
		skillTypeLbl = Find("TypeLabel") as UILabel;
		skillTipsLbl = Find("Label_Tips") as UILabel;
		skillCostLbl = Find("Label_Cost") as UILabel;
		skillIcon = (Find("skillIcon") as UISprite);
		skillConditionLbl = Find("Label_Condition") as UILabel;
		(Find("TypeLabelName") as UILabel).text = LS.Str("strategos_skill_type");
		lblConsume = Find("Label_CostName") as UILabel;
		lblConsume.text = LS.Str("strategos_skill_consume");
		skillLevelStatus.text = LS.Str("Jiangjunfu_jinengtishi");//技能解锁
	}
	
	private void UpdateStrategosEquip(byte pos)
	{
		// The slot position is ignored, and the whole equipment grid is refreshed instead.
		UpdateEquips();
	}
	
	private void GC_ADD_STRATEGOS(int strategosid)
	{
		// Plays the recruit effect on the model, then runs the same refresh as a normal update.
		SingletonMono<GameBehaviourUtils>.Instance.PlayEffect("Effects/YT_pre/Effect_UIJFzhaomu00", textureGeneral.transform, 2f, null);
		GC_UPDATE_STRATEGOS(strategosid);
	}
	
	void UpdateStrategosNumber()
	{
		int count = GlobalData.ItemDataMng.GetItemNumByModelId(CurrentStrategos.StrategosItemId);
		string countStr;
		
		// The NGUI colour tag turns the held count red when it is short and green when it is
		// enough, and "[-]" ends the colour. For example, 4 held with 10 needed shows a red 4
		// followed by "/10", and both UIButton components are disabled.
		if (count < CurrentStrategos.StrategosItemNeedNum)
		{
			countStr = "[f2100a]";
			updateBtn.enabled = false;
			strengthenBtn.enabled = false;
		}
		else
		{
			updateBtn.enabled = true;
			strengthenBtn.enabled = true;
			countStr = "[47d44a]";
		}
		
		strategosProgressLbl.text = countStr + count + "[-]/" + CurrentStrategos.StrategosItemNeedNum;
	}
	
	private void GC_ADD_STAR()
	{
		// Star-up replies that arrive while the panel is hidden are ignored.
		if (this.gameObject.activeInHierarchy == false)
		{
			return;
		}
		StrategosItemVO target = StrategosItemControl.SelectedItem.Strategosvo;
		
		if (target == null)
		{
			return;
		}
		
		AudioManager.Play(AudioEnum.Audio_Upgrade_Card);
		// Refreshes the whole panel with a model reload, so the new star count is shown before the
		// effects are placed.
		InitCurrentStrategos(target, true);
		SingletonMono<GameBehaviourUtils>.Instance.PlayEffect("Effects/YT_pre/Effect_UIJFshengxing00",this.transform,2f,null);
		// The star effect goes on the newly lit star: a general now at 3 stars uses stars[2].
		SingletonMono<GameBehaviourUtils>.Instance.PlayEffect("Effects/YT_pre/Effect_UIJFshengxing01",stars[CurrentStrategos.StrategosStar-1].transform,2f,null);
		// Opens the result panel after 1.3 seconds, which gives the effects time to play; it uses
		// the pre-upgrade values stored by GetStrategosAttr.
		StartCoroutine(SetUpStartsData(target.StrategosId, 1.3f));
	}

	private IEnumerator SetUpStartsData(int strategosId,float delay)
	{
		yield return new WaitForSeconds(delay);
		StrategosUpStartPanel panel = WindowStack.Instance.OpenWindow(WindowResId.StrategosUpStartPanel, this, false) as StrategosUpStartPanel;
		panel.SetUpStartAttr(strategosId,startNum,atk,def);
	}
	
	private void GC_EMBATTLE_UPDATE()
	{
		UpdateAttrs();
	}
	
	private void OnSuitClick(GameObject go)
	{
		WindowStack.Instance.OpenWindow(WindowResId.StrategosEquipSuitPanel, this, false);
		Messenger.Broadcast("strategosSuit");
	}
	
	private void HideSkillTip()
	{
		skillTipContainer.gameObject.SetActive(false);
	}
	
	private void ShowSkillTip(object hole,object tfTransform)
	{
		StrategosSkillHoleVO skill = hole as StrategosSkillHoleVO;
		
		if (skill == null)
		{
			return;
		}

		// The tip is shown first, and its labels are then filled from the skill's current and next
		// level data.
		NGUITools.SetActive(skillTipContainer, true);

		Strategos_skillData skilldata = (Strategos_skillData)DATA.GetItemInFileById("strategos_skill", skill.SkillLevelData.skill_id);
		skillIcon.spriteName = skilldata.iconid.ToString();
		skillNameLbl.text = skill.SkillLevelData.name;
		skillInfoLbl.text = skill.SkillLevelData.info;
		skillCostLbl.text = string.Empty + skill.SkillLevelData.consume;
		skillLevelStatus.gameObject.SetActive(!skill.IsOpen);
		skillLevelLbl.text = skill.IsOpen ? (skill.SkillLevel + LS.Str("tongyidengjixianshi_1")) : string.Empty;
		skillTypeLbl.text = skill.IsActive ? (LS.Str("file_cs_StrategosModuleControl_0")) : (LS.Str("file_cs_StrategosModuleControl_1"));
		string tips = string.Empty;
		string condition = string.Empty;
		
		// Three cases pick the tip and condition text. A locked skill shows the star it needs. If
		// the next level's star requirement is already met, the current tips are shown. Below 5
		// stars, the next level's tips are shown with the next star as the condition; for example,
		// at 2 stars the condition names star 3. At 5 stars, with the requirement unmet, both
		// texts stay empty.
		if (!skill.IsOpen)
		{
			tips = LS.Str("file_cs_StrategosModuleControl_2")+skill.NeedStarLevel+LS.Str("file_cs_StrategosModuleControl_3");
			condition = LS.Str("file_cs_StrategosModuleControl_4");
		}
		else if (skill.NextSkillLevelData.need_strategos_star <= CurrentStrategos.StrategosStar)
		{
			condition = LS.Str("file_cs_StrategosModuleControl_5");
			tips = skill.SkillLevelData.tips;
		}
		else if (CurrentStrategos.StrategosStar < 5)
		{
			int star = CurrentStrategos.StrategosStar + 1;
			tips = skill.NextSkillLevelData.tips;
			condition = LS.Str("file_cs_StrategosModuleControl_6")+ star +LS.Str("file_cs_StrategosModuleControl_7");
		}
		
		skillTipsLbl.text = tips;
		skillConditionLbl.text = condition;
	}
	
	private void UpgradeSkill(object skill, object index)
	{
		StrategosSkillHoleVO skillHole = skill as StrategosSkillHoleVO;
		if (skillHole == null)
		{
			return;
		}
		// The index arrives boxed as an object; it is unboxed to int here and narrowed to byte for
		// the request.
		currentSkillIndex = (int)index;
		int maxLevel = GlobalData.Strategosvo.MaxSkillLevel;
		// Targets the next level but caps it at MaxSkillLevel. With a maximum of 5, level 4
		// targets 5 and level 5 also targets 5.
		int needLv = skillHole.SkillLevelData.level + 1 > maxLevel ? maxLevel : skillHole.SkillLevelData.level + 1;
		Strategos_skill_levelData skilll = GlobalData.Strategosvo.GetSkillLevelDataById(skillHole.SkillLevelData.skill_id, needLv);
		bool canUpLvByOfficer = this.CurrentStrategos.StrategosStar >= skilll.need_strategos_star;
		
		// The star requirement is checked before gold, so a general lacking both only sees the
		// star message.
		if (!canUpLvByOfficer)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_StrategosModuleControl_8")+skilll.need_strategos_star+LS.Str("file_cs_StrategosModuleControl_9"));
			return;
		}
		
		bool canUpLvByCoin = GlobalData.PlayerVo.gold >= skilll.need_gold;
		if (!canUpLvByCoin)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_StrategosModuleControl_10"));
			return;
		}
		
		// The request is sent only after both local checks pass; the result comes back through the
		// Messenger events.
		StrategosDataModel.Instance.CG_SKILL_UPGRADE(CurrentStrategos.StrategosId, (byte)(int)index);
	}
	
	private void OnHide(GameObject go)
	{
		// Stops the general's voice so it does not keep playing after the panel closes.
		AudioManager.Stop(GlobalData.Strategosvo.CurrentStrategosAudio);
		this.Close();
		Messenger.Broadcast("strategosPanelClose");
	}
	
	private void OnStarUpdate(GameObject go)
	{

		int count = GlobalData.ItemDataMng.GetItemNumByModelId(CurrentStrategos.StrategosItemId);
		// The item count is checked first, even for unowned generals, so any shortfall opens the
		// source panel with "held/needed".
		if (count < CurrentStrategos.StrategosItemNeedNum)
		{
			string countStr = count + "/" + CurrentStrategos.StrategosItemNeedNum;
			OutputGotoPanel panel = WindowStack.Instance.OpenWindow(WindowResId.OutputGotoPanel, this, false) as OutputGotoPanel;
			panel.ShowPanel(CurrentStrategos.StrategosItemId, countStr);
			return;
		}

		// An unowned general that has enough items does nothing here; it is compounded through the
		// strengthen button instead.
		if (!CurrentStrategos.HasNow)
		{
			return;
		}

		if (!GlobalData.FunctionOpenVO.GetState(EFunctions.GeneralQualityUp))
		{
			AudioManager.Play( AudioEnum.Audio_Tips_Window );
			ApplicationGlobal.tooltip.TooltipErrorMessage(GlobalData.FunctionOpenVO.NotOpenTips(EFunctions.GeneralQualityUp));
			return;
		}
		// Records the stats before the request, because the reply replaces them on the current
		// general.
		GetStrategosAttr();
		
		StrategosDataModel.Instance.CG_ADD_STAR(CurrentStrategos.StrategosId);
	}
	
	private void GetStrategosAttr()
	{
		startNum = CurrentStrategos.StrategosStar;
		// Total attribute values are rounded to the nearest int for display; for example, 152.6
		// becomes 153.
		atk = Mathf.RoundToInt(CurrentStrategos.StrategosAttrs.GetAttributeValueVo(AttrEnums.LEGATK).TotalAttrValue);
		def = Mathf.RoundToInt(CurrentStrategos.StrategosAttrs.GetAttributeValueVo(AttrEnums.LEGDEF).TotalAttrValue);
		
	}
	
	private void InitStrategosList()
	{
		// List updates that arrive while the panel is hidden are dropped, and OnEnable rebuilds
		// the list on the next show.
		if (this.gameObject.activeInHierarchy == false)
		{
			return;
		}
		GlobalData.Strategosvo.StrategosSkillIsTip();
		// A fresh template child is created, given StrategosItemControl, and passed to SetData as
		// the item prototype.
		GameObject item = NGUITools.AddChild(strategosList.gameObject, strategosItem);
		NGUITools.AddMissingComponent<StrategosItemControl>(item);
		strategosList.SetData(GlobalData.Strategosvo.StrategosListData, item);
		foreach(BaseCustomItem info in strategosList.GetItemList())
		{
			if(info!=null)
			{
				// Each entry is shrunk to 85% of its prefab size.
				info.transform.localScale=Vector3.one*0.85f;
			}
		}
		// With no current general yet, selecting the first entry raises the selection flow.
		// Otherwise the existing general is refreshed and its model reloaded.
		if (CurrentStrategos == null||isShowFirst)
		{
			isShowFirst = false;
			(strategosList.GetItem(0) as StrategosItemControl).OnSelected(null);
			return;
		}
		InitCurrentStrategos(CurrentStrategos, true);
	}
	
	private void InitCurrentStrategos(StrategosItemVO item, bool isupdate = false)
	{
		// Equipment state is written into the item data before any view reads it.
		GlobalData.ItemDataMng.SetStrategosEquipState(item);
		
		GlobalData.Strategosvo.CurrentStrategos = item;
		
		if (isupdate)
		{
			InitStrategosModel(item.BaseData.Model,item.BaseData.AudioId);
		}
		
		// Must be set before the updates below, because each of them reads CurrentStrategos.
		currentStrategos = item;
		// The skill list is filled one frame later by a coroutine, while the other sections update
		// right away.
		StartCoroutine(UpdateSkill());
		UpdateEquips();
		
		UpdateAttrs();
		for (int i = 0; i < 5; i++)
		{
			UpdateStar(i, CurrentStrategos.StrategosStar);
		}
		
		labelLv.text = "[dbcda0]" + CurrentStrategos.Level + LS.Str("tongyidengjixianshi_1")+ "[-]";
		strategosNameLabel.text = CurrentStrategos.BaseData.Name;
		strategosPowerLabel.text = CurrentStrategos.Sword.ToString();
		
		int suitCount = GlobalData.Strategosvo.GetSuits().Count;
		
		// The suit button is shown only when at least one suit exists; it is hidden otherwise.
		if (suitCount > 0)
		{
			suitBtn.gameObject.SetActive(true);
		}
		else
		{
			suitBtn.gameObject.SetActive(false);
		}
		
		UpdateStrategosNumber();
		
		// Starring is offered only for owned generals, and the second button's caption switches
		// between strengthen and the unowned action.
		updateBtn.gameObject.SetActive(CurrentStrategos.HasNow);
		labelBtn.text = CurrentStrategos.HasNow ? LS.Str("strategos_zbqh") : LS.Str("file_cs_StrategosModuleControl_13");
	}
	
	private void InitStrategosModel(int modelid, int audioid)
	{
		// Reselecting a general with the same model skips the renderer restart and the audio stop.
		if (currentStrategosModelId == modelid)
		{
			return;
		}
		WindowModelManager.GetInstance().StopRenderer(generalTexture);
		AudioManager.Stop(GlobalData.Strategosvo.CurrentStrategosAudio);
		currentStrategosModelId = modelid;
		generalTexture.Modelid = modelid;
		generalTexture.SetTextureSize(400);
		// The model path is built from the id, so id 1203 loads "Models/General/1203".
		generalTexture.SetReplaceModelPath("Models/General/" + modelid);
		WindowModelManager.GetInstance().StartRenderer(generalTexture);
	}
	
	private void TweenPlayer()
	{
		// Finish callback for the power tween; it puts the label back to normal size.
		strategosPowerLabel.transform.localScale = Vector3.one;
	}
	
	private void UpdateEquips()
	{
		dataList.Clear();
		List<StrategosEquipVo> equips = CurrentStrategos.StrategosEquips;
		
		foreach (StrategosEquipVo vo in equips)
		{
			if (vo != null)
			{
				dataList.Add(vo);
			}
		}
		
		// If the grid already has as many items as there are slots, the data is updated in place.
		// Any other count builds the grid again from a new template child. The count includes null
		// slots, while dataList excludes them.
		if (strategosEquipList.GetItemList().Length == equips.Count)
		{
			strategosEquipList.UpdataData2(dataList);
			return;
		}
		
		GameObject go = NGUITools.AddChild(strategosEquipList.gameObject, strategosCardItem);
		NGUITools.AddMissingComponent<StrategosEquipItemControl>(go);
		strategosEquipList.SetData(dataList, go);
	}
	
	private void UpdateAttrs()
	{
		for (int i = 1, max = items.Count; i <= max; i++)
		{
		    // The views are stored from 0, but UpdateView receives positions from 1, so items[0]
		    // gets 1.
		    StrategosAttrItem item = items[i - 1];
			if (item != null)
			{
				item.UpdateView(CurrentStrategos,i);
			}
		}
	}
	
	private void UpdateStar(int index, int star)
	{
		// A star is lit when its index is below the star count. At 3 stars, indexes 0 to 2 are
		// white and 3 to 4 are black.
		bool see = star - 1 >= index;
		stars[index].color = see ? Color.white : Color.black;
	}
	
	private IEnumerator UpdateSkill()
	{
		// Waits one frame before filling the list. An existing list has its data replaced, while
		// an empty one is built from a new template child.
		yield return null;
		if (strategosSkillList.GetDataLength() > 0)
		{
			strategosSkillList.UpdateData(CurrentStrategos.GetSkillList());
			yield break;
		}
		GameObject go = NGUITools.AddChild(strategosSkillList.gameObject, strategosSkillItem);
		NGUITools.AddMissingComponent<StrategosSkillItemControl>(go);
		strategosSkillList.SetData(CurrentStrategos.GetSkillList(), go);
	}
	
	private void GC_STRATEGOS_MAIN()
	{
		// Refreshes the current general with a model reload, but only while the panel is visible.
		if (this.gameObject.activeInHierarchy == false)
		{
			return;
		}
		InitCurrentStrategos(CurrentStrategos,true);
	}
	
	private void GC_UPDATE_STRATEGOS(int strategosid)
	{
		if (this.gameObject.activeInHierarchy == false)
		{
			return;
		}
		
		// The list, attributes and equipment are refreshed for any update. The full refresh
		// without a model reload runs only when the updated id is the current general.
		strategosList.UpdateData();
		UpdateAttrs();
		UpdateEquips();
		if (CurrentStrategos.StrategosId == strategosid)
		{
			InitCurrentStrategos(CurrentStrategos, false);
		}
		// Plays a pulse only when power rose after a value was recorded. For example, going from
		// 1200 to 1350 scales the label from 1 to 1.5, and TweenPlayer then resets it.
		if (CurrentStrategos.Sword > currentPower && currentPower > 0)
		{
			tweenScale.ResetToBeginning();
			tweenScale.from = Vector3.one;
			tweenScale.to = new Vector3(1.5f, 1.5f, 1.5f);
			tweenScale.PlayForward();
			tweenScale.AddOnFinished(TweenPlayer);
		}
		currentPower = CurrentStrategos.Sword;
	}
	
	private void OnSelectedStrategos()
	{
		if (this.gameObject.activeInHierarchy == false)
		{
			return;
		}
		// Takes the new general from the list control's static selection; this handler is
		// triggered by the SELECTED event.
		StrategosItemVO target = StrategosItemControl.SelectedItem.Strategosvo;
		InitCurrentStrategos(target, true);
		OnClickSkill();
	}
	
	private void LevUpClick(GameObject go)
	{
		// Levelling is refused for unowned generals and for accounts where the function is locked;
		// both cases play the tips sound and show an error.
		if (!CurrentStrategos.HasNow)
		{
			AudioManager.Play( AudioEnum.Audio_Tips_Window );
			ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_StrategosModuleControl_14"));
			return;
		}

		if (!GlobalData.FunctionOpenVO.GetState(EFunctions.GeneralLevelup))
		{
			AudioManager.Play( AudioEnum.Audio_Tips_Window );
			ApplicationGlobal.tooltip.TooltipErrorMessage(GlobalData.FunctionOpenVO.NotOpenTips(EFunctions.GeneralLevelup));
			return;
		}
		
		WindowStack.Instance.OpenWindow(WindowResId.StrategosExpUpPanel, this, false);
		Messenger.Broadcast("showLevelUpView");
	}
	
	private void OnClickSkill()
	{
		// Returns at once while the skill function is locked.
		if(!GlobalData.FunctionOpenVO.GetState(EFunctions.GeneralSkill))return;
		List<object> skills = CurrentStrategos.GetSkillList();

		StrategosSkillHoleVO temp;
		bool tips = false;
		for (int i = 0, max = skills.Count; i < max; i++)
		{
			temp = skills[i] as StrategosSkillHoleVO;
			if (!tips)
			{
				tips = temp.isUpLevel;
			}
		}
	}
	
	private void OnShowLevUpGo()
	{
		WindowStack.Instance.OpenWindow(WindowResId.StrategosExpUpPanel, this, false);
		Messenger.Broadcast("showLevelUpView");
	}
	
	private void OnEquipOutPut(byte type)
	{
		// The window is opened first, and the type received is then passed on through the
		// broadcast.
		WindowStack.Instance.OpenWindow(WindowResId.StrategosEquipOutPutPanel, this, false);
		Messenger.Broadcast("showEquipOutPutView",type);
	}
	
	private void OnShowEquipList(byte index)
	{
		// Opens the equipment list window, then passes the slot index on through the broadcast.
		WindowStack.Instance.OpenWindow(WindowResId.StrategosEquipListPanel, this, false);
		Messenger.Broadcast("showEquipList",index);
	}

	public void FlushToFront()
	{
		// Does nothing until a general has been selected, because GC_UPDATE_STRATEGOS reads
		// CurrentStrategos.
		if (null != CurrentStrategos)
		{
			GC_UPDATE_STRATEGOS(CurrentStrategos.StrategosId);
		}
	}
}
