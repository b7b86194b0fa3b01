/*
 * Builds and edits a city-war defence lineup made of a chosen strategos and up to twelve card
 * slots, filled from the player's acquired troop and skill cards. Enabling the panel asks the
 * server for the city's hold data. The GC_GET_HOLD_STRATEGOS reply reaches Show, which fills the
 * slots, the strategos list and holdList, then rebuilds the owned-card grids. Adding, removing and
 * dragging cards go through Messenger events to SelectCard, DeleteCardFromLineup and DragCard,
 * which keep map_selectCard in step with the slot views and the full or available marks on owned
 * cards. Commit sends the packed slot list back to the server and closes the panel.
 */
using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;
using Civil.Const;
using Civil.Data.Card;
using Civil.Data.Strategos;

/// <summary>
/// The number of usable slots comes from the grid value of the current strategos's level data. Each
/// slot edit updates map_selectCard in the same step, so the limits in CheckAddCard match what the
/// slots show.
/// </summary>
public class CityWarLineupPanel : JallavanDialogBase
{
	/// <summary>
	/// Strategos ids from the last server reply, passed to the selection window by OnClickChange.
	/// </summary>
	private List<int> listStrategos = new List<int>();
	/// <summary>
	/// View items for owned troop cards, index-aligned with the sorted list built in SortTroop.
	/// </summary>
	private List<CityWarCard> listOwnTroopCard = new List<CityWarCard>();
	/// <summary>
	/// View items for owned skill cards, index-aligned with the sorted list built in SortSkill.
	/// </summary>
	private List<CityWarCard> list_ownSkillCard = new List<CityWarCard>();
	/// <summary>
	/// Maps a card model id to its number of copies in the lineup. A key is removed when its count
	/// falls below one, so the sum of the values is the number of filled slots.
	/// </summary>
	private Dictionary<int, int> map_selectCard = new Dictionary<int, int>();
	/// <summary>
	/// The twelve slot views, created once by UpdateLineupCard and reused on later replies.
	/// </summary>
	private List<CityWarLineupCard> list_lineupCard = new List<CityWarLineupCard>();

	private UIButton btnChange;
	private UIButton btnClear;
	private UIButton btnCommit;

	private UIToggle toggleAll;
	private UIToggle toggleTroop;
	private UIToggle toggleSkill;
	private UIToggle toggleMercenary;
	private Transform transTroopLine;
	private Transform transSkillLine;
	private Transform transTroopParent;
	private Transform transSkillParent;

	private Transform transCardPreview;
	private Transform transCards;

	private Transform transLinpupItem;
	private Transform transLineupItemParent;

	private Transform transCardItem;

	private Transform pressCardTransform;

	private Transform transCollider;

	private UISprite spriteIcon;

	private UILabel lblPower;
	private UILabel lblName;

	private UILabel lblBtnAll;
	private UILabel lblBtnSkill;
	private UILabel lblBtnTroop;

	private UIGrid gridTroopParent;
	private UIGrid gridSkillParent;
	private UIGrid gridLineupItemParent;

	private GameObject btnClose;

	private UIScrollView scrollVieCards;

	/// <summary>
	/// Seconds a press must last to open the preview. A release within this time counts as a tap
	/// and adds the card.
	/// </summary>
	private float longClickDuration = 0.25f;

    /// <summary>
    /// Card ids from the reply's HoldCardList. These cards are marked full and refused by
    /// CheckAddCard. The list is null until the first Show, and the toggle handlers check for that.
    /// </summary>
    private List<int> holdList;

	private CardPrefabInfoManager cardPrefabInfoManager;

	private StrategosItemVO currentStrategosVo;
	/// <summary>
	/// Set only from the server reply in Show and sent back on commit.
	/// </summary>
	private int cityId;
	/// <summary>
	/// Model id of the last pressed owned card, used by Update for either the preview or the
	/// tap-add.
	/// </summary>
	private int pressCardModuleId;

	/// <summary>
	/// True while a card's fly-in tween runs. SelectCard ignores further requests until the tween's
	/// finish callback clears it.
	/// </summary>
	private bool adding = false;

	/// <summary>
	/// Press state shared by all owned-card items. Their press actions set isPress and lastTime,
	/// and Update reads them each frame. checkState is raised on release so that Update evaluates
	/// the tap once.
	/// </summary>
	private bool isPress = false;
	private bool checkState = false;
	private bool isShowCard = false;
	private float lastTime = 0f;

	protected override void OnEnable()
	{
		base.OnEnable();
		AudioManager.Play (AudioEnum.Audio_Popup_Window);
		// This is a local variable, not the cityId field, which only Show sets.
		int cityId = GlobalData.CitySystemVo.CityWarCityId;
		// Show handles the reply through the listener registered in Initialize.
		CitySystemDataModel.Instance.CG_GET_HOLD_STRATEGOS(cityId);
	}

	protected override void Initialize()
	{
		base.Initialize();

		(Find("Label_Tip0") as UILabel).text = LS.Str("file_cs_ConquestLoadingControl_1");
		lblPower = Find("Label_Power") as UILabel;
		lblName = Find("Label_Name") as UILabel;
		spriteIcon = Find("Sprite_StrategosIcon") as UISprite;
		btnChange = Find("Button_Change") as UIButton;
		btnClear = Find("Button_Clear") as UIButton;
		(Find("Button_Clear_Label") as UILabel).text = LS.Str ("battlelineup_a_key_quit");
		btnCommit = Find("Button_Commit") as UIButton;
		(Find("Button_Commit_Label") as UILabel).text = LS.Str ("gang_certain");

		transLinpupItem = (Find("CityWarLineupCardItem") as GameObject).transform;
		gridLineupItemParent = Find("LineupCardList") as UIGrid;
		transLineupItemParent = gridLineupItemParent.transform;
		transCardPreview = (Find("Panel_CardInfo") as GameObject).transform;
		// The card detail prefab is instantiated once under the preview panel and reused by Update
		// for every long press.
		cardPrefabInfoManager = ResourceLoader.Instantiate(Util.Instance.cardPrefabPath, transCardPreview).GetComponent<CardPrefabInfoManager>();
		transCards = (Find("Panel_Card") as GameObject).transform;
		scrollVieCards = transCards.GetComponent<UIScrollView>();

		transTroopLine = (Find("Line_Troop") as GameObject).transform;
		transSkillLine = (Find("Line_Skill") as GameObject).transform;
		transTroopParent = (Find("TroopGrid") as GameObject).transform;
		transSkillParent = (Find("SkillGrid") as GameObject).transform;
		gridTroopParent = transTroopParent.GetComponent<UIGrid>();
		gridSkillParent = transSkillParent.GetComponent<UIGrid>();
		transCardItem = (Find("CardItem") as GameObject).transform;

		(Find("Center_Label_Tip0") as UILabel).text = LS.Str("battlelineup_long_on");
		(Find("Button_All_Label") as UILabel).text = LS.Str("battlelineup_card_all");
		(Find("Button_Skill_Label") as UILabel).text = LS.Str("battlelineup_type_magic");
		(Find("Button_Troop_Label") as UILabel).text = LS.Str("battlelineup_type_army");
		(Find("Line_Troop_Label_Title") as UILabel).text = LS.Str("file_cs_BattleLineupContainerControl_0");
		(Find("Line_Skill_Label_Title") as UILabel).text = LS.Str("file_cs_BattleLineupContainerControl_1");
		(Find("Label_Title") as UILabel).text = LS.Str("CityWarLineup_title");

		toggleAll = Find("Button_All") as UIToggle;
		toggleTroop = Find("Button_Troop") as UIToggle;
		toggleSkill = Find("Button_Skill") as UIToggle;
		toggleMercenary = Find("Button_Mercenary") as UIToggle;
		lblBtnAll = Find("Button_All_Label") as UILabel;
		lblBtnSkill = Find("Button_Skill_Label") as UILabel;
		lblBtnTroop = Find("Button_Troop_Label") as UILabel;

		btnClose = Find("Button_Back") as GameObject;

		UIEventListener.Get(btnChange.gameObject).onClick += OnClickChange;
		UIEventListener.Get(btnClear.gameObject).onClick += OnClickClear;
		UIEventListener.Get(btnCommit.gameObject).onClick += OnClickCommit;
		UIEventListener.Get(btnClose).onClick += OnClickClose;

		EventDelegate.Add(toggleAll.onChange, OnChangeAll);
		EventDelegate.Add(toggleTroop.onChange, OnChangeTroop);
		EventDelegate.Add(toggleSkill.onChange, OnChangeSkill);
		EventDelegate.Add(toggleMercenary.onChange, OnChangeMercenary);

		// Each listener added here has a matching removal in Dispose. Keep them paired.
		Messenger.AddListener(BattleLineupEvent.CHANGE_STRATEGOS.ToString(), ChangeStrategos);
		Messenger.AddListener(CityWarEvent.ADD_CARD_TO_LINEUP.ToString(), SelectCard);
		Messenger.AddListener(CityWarEvent.DELETE_CARD_FROM_LINEUP.ToString(), DeleteCardFromLineup);
		Messenger.AddListener(CityWarEvent.COMMIT_LINEUP.ToString(), GC_SET_HOLD_STRATEGOS);
		Messenger.AddListener(CityWarEvent.DRAG_CARD.ToString(), DragCard);
		Messenger.AddListener<C3036_GC_GET_HOLD_STRATEGOS>(CityWarEvent.GC_GET_HOLD_STRATEGOS.ToString(), Show);
	}

	protected override void Dispose()
	{
		base.Dispose();

		Messenger.RemoveListener(BattleLineupEvent.CHANGE_STRATEGOS.ToString(), ChangeStrategos);
		Messenger.RemoveListener(CityWarEvent.ADD_CARD_TO_LINEUP.ToString(), SelectCard);
		Messenger.RemoveListener(CityWarEvent.DELETE_CARD_FROM_LINEUP.ToString(), DeleteCardFromLineup);
		Messenger.RemoveListener(CityWarEvent.COMMIT_LINEUP.ToString(), GC_SET_HOLD_STRATEGOS);
		Messenger.RemoveListener(CityWarEvent.DRAG_CARD.ToString(), DragCard);
		Messenger.RemoveListener<C3036_GC_GET_HOLD_STRATEGOS>(CityWarEvent.GC_GET_HOLD_STRATEGOS.ToString(), Show);
	}

	/// <summary>
	/// Example: a press at 10.00s opens the preview on the first frame after 10.25s, and only once
	/// because isShowCard is set. A release at 10.20s raises checkState. On the next frame the
	/// elapsed 0.20s is at most 0.25s, so the pressed card is broadcast for adding. A release at
	/// 10.40s adds nothing, and the press action hides the preview.
	/// </summary>
	protected override void Update()
	{
		base.Update();
		if (isPress && !isShowCard)
		{
			if (Time.realtimeSinceStartup - lastTime > longClickDuration)
			{
				isShowCard = true;
				NGUITools.SetActive(transCardPreview.gameObject, true);
				cardPrefabInfoManager.UpdateInfo(GlobalData.PlayerVo.GetCardVoByModelId(pressCardModuleId), 1, 2);
			}
		}
		if (checkState && !isPress)
		{
			checkState = false;
			if (Time.realtimeSinceStartup - lastTime <= longClickDuration)
			{
				Messenger.Broadcast(CityWarEvent.ADD_CARD_TO_LINEUP.ToString(), pressCardModuleId, pressCardTransform);
			}
		}
	}

	void OnClickClose(GameObject go)
	{
		Close();
	}

	void OnChangeMercenary()
	{
		Debug.Log("OnChangeMercenary");
	}

	void OnChangeSkill()
	{
		// Every toggle change calls this, including a switch to off, so it returns for an off
		// value and before the first server reply.
		if (!toggleSkill.value || holdList == null)
		{
			return;
		}
		NGUITools.SetActive(transTroopLine.gameObject, false);
		NGUITools.SetActive(transTroopParent.gameObject, false);

		NGUITools.SetActive(transSkillLine.gameObject, true);
		NGUITools.SetActive(transSkillParent.gameObject, true);
		// With the troop section hidden, the skill section takes the top positions (240 and 150)
		// that Sort normally gives the troop section.
		transSkillLine.localPosition = new Vector3(transSkillLine.localPosition.x, 240, transSkillLine.localPosition.z);
		transSkillParent.localPosition = new Vector3(transSkillParent.localPosition.x, 150, transSkillParent.localPosition.z);
		scrollVieCards.ResetPosition();
	}

	void OnChangeTroop()
	{
		if (!toggleTroop.value || holdList == null)
		{
			return;
		}
		NGUITools.SetActive(transSkillLine.gameObject, false);
		NGUITools.SetActive(transSkillParent.gameObject, false);

		NGUITools.SetActive(transTroopLine.gameObject, true);
		NGUITools.SetActive(transTroopParent.gameObject, true);
		// The troop section goes back to its fixed top positions, and the hidden skill section is
		// left where it was.
		transTroopLine.localPosition = new Vector3(transTroopLine.localPosition.x, 240, transTroopLine.localPosition.z);
		transTroopParent.localPosition = new Vector3(transTroopParent.localPosition.x, 150, transTroopParent.localPosition.z);
		scrollVieCards.ResetPosition();
	}

	void OnChangeAll()
	{
		if (!toggleAll.value || holdList == null)
		{
			return;
		}
		NGUITools.SetActive(transSkillLine.gameObject, true);
		NGUITools.SetActive(transSkillParent.gameObject, true);
		NGUITools.SetActive(transTroopLine.gameObject, true);
		NGUITools.SetActive(transTroopParent.gameObject, true);

		// SortAll rebuilds both grids and places the skill section below however many troop rows
		// exist.
		SortAll();
		scrollVieCards.ResetPosition();
	}

	void OnClickChange(GameObject go)
	{
		// The selection window opens over this panel with the strategos ids from the last reply.
		StrategosSelectPanel panel = (StrategosSelectPanel)WindowStack.Instance.OpenWindow(WindowResId.StrategosSelectPanel, this, false);
		panel.UpdateStrategos(listStrategos);
	}

	public void Show(C3036_GC_GET_HOLD_STRATEGOS data)
	{
		cityId = data.cityId;
		// The strategos id is stored globally because CheckAddCard, DeleteCardFromLineup,
		// ClearLineup and commit all read it from there.
		GlobalData.CitySystemVo.CurrentCityDefendStrategosId = data.strategosId;
		UpdateStrategos(GlobalData.CitySystemVo.CurrentCityDefendStrategosId);
		// This must run before SortAll, because the full marks in SortTroop and SortSkill read the
		// map_selectCard counts rebuilt here.
		UpdateLineupCard(data.cardList, GlobalData.CitySystemVo.CurrentCityDefendStrategosId);
		NGUITools.SetActive(transCards.gameObject, false);
		NGUITools.SetActive(transCards.gameObject, true);

		listStrategos.Clear();
		for (int i = 0, icount = data.strategosList.Length; i < icount; i++)
		{
			CityListStrategos vo = data.strategosList[i];
			listStrategos.Add(vo.strategosId);
		}

        // The list is reused across replies. Being non-null afterwards is what unlocks the toggle
        // handlers.
        if (holdList == null)
        {
            holdList = new List<int>();
        }
        else
        {
            holdList.Clear();
        }
		for (int i = 0, icount = data.HoldCardList.Length; i < icount; i++)
		{
			holdList.Add(data.HoldCardList[i].cardId);
		}
		SortAll();
		scrollVieCards.ResetPosition();
	}

	protected override void Hide()
	{
		base.Hide();

		// The handlers fired by these assignments return at once, because they see an off value.
		toggleAll.value = false;
		toggleTroop.value = false;
		toggleSkill.value = false;
	}

	void UpdateStrategos(int strategosId)
	{
		currentStrategosVo = GlobalData.Strategosvo.GetStrategosById(strategosId);
		// The power label shows the strategos's Sword value, and the icon sprite is named by the
		// strategos id.
		lblPower.text = currentStrategosVo.Sword.ToString();
		lblName.text = currentStrategosVo.BaseData.Name;
		spriteIcon.spriteName = strategosId.ToString();
	}

	void UpdateLineupCard(object[] cardList, int strategosId)
	{

		// Slot views are created only on the first reply. Later replies only refill them.
		if (list_lineupCard.Count == 0)
		{
			for (int i = 0; i < 12; i++)
			{
				GameObject go = NGUITools.AddChild(transLineupItemParent.gameObject, transLinpupItem.gameObject);
				NGUITools.SetActive(go, true);
				go.name = i.ToString();
				CityWarLineupCard item = new CityWarLineupCard(go.transform, i);
				item.OnClickAction = OnDeleteCard;
				list_lineupCard.Add(item);
			}
		}

		gridLineupItemParent.Reposition();
		StrategosItemVO vo = GlobalData.Strategosvo.GetStrategosById(strategosId);
		Strategos_levelData levelData = GlobalData.Strategosvo.GetDataByLevel(vo.Level, vo.StrategosId);
		map_selectCard.Clear();
		// Example: with grid 8 and five cards, slots 0 to 4 show cards, slots 5 to 7 get
		// UpdateInfo(false), and slots 8 to 11 get UpdateInfo(true).
		for (int i = 0, icount = list_lineupCard.Count; i < icount; i++)
		{
			if (i < cardList.Length)
			{
				// The as cast gives null for an entry that is not a CityListCard. That slot still
				// receives the null, but nothing is counted for it.
				CityListCard item = cardList [i] as CityListCard;
				list_lineupCard [i].UpdateInfo (item);

				if (item != null) {
					if (!map_selectCard.ContainsKey (item.cardId)) {
						map_selectCard.Add (item.cardId, 1);
					} else {
						map_selectCard [item.cardId]++;
					}
				}
			}
			else
			{
				list_lineupCard[i].UpdateInfo(i >= levelData.grid);
			}
		}
	}

	void OnDeleteCard(int arg1, int arg2)
	{
		// Relays the slot's model id and index so that DeleteCardFromLineup handles it.
		Messenger.Broadcast(CityWarEvent.DELETE_CARD_FROM_LINEUP.ToString(), arg1, arg2);
	}

	void SortAll()
	{
		// The order matters: Sort lays out rows from listOwnTroopCard.Count, so the troop items
		// must be rebuilt first.
		SortTroop();
		SortSkill();
		Sort();
	}

	void SortTroop()
	{;
		// LINQ's OrderBy is stable and each call re-sorts the whole list, so the last call is the
		// primary key. The result is quality descending, then star descending, then model id
		// ascending. For example, two quality-5, star-3 cards with ids 30 and 12 come out as 12
		// then 30.
		List<CardVO> troopCardList = GlobalData.PlayerVo.GetCardsList().Where(vo0 => vo0.GetCardType() == CardDataType.Troop && vo0.CardAcquire == 1)
			.OrderBy(vo1 => vo1.CardModelId)
			.OrderByDescending(vo1 => vo1.CardStar)
			.OrderByDescending(vo1 => vo1.CardQuality).ToList();
		// The item count is reconciled with the card count. Missing items are cloned from the
		// template, and surplus ones are destroyed from the end.
		int currentCardCount = listOwnTroopCard.Count;
		int realCardCount = troopCardList.Count;

		if (currentCardCount < realCardCount)
		{
			for (int i = currentCardCount, icount = realCardCount; i < icount; i++)
			{
				GameObject go = NGUITools.AddChild(transTroopParent.gameObject, transCardItem.gameObject);
				NGUITools.SetActive(go, true);
				CityWarOwnCard tmpItem = new CityWarOwnCard(go.transform);
				tmpItem.OnClickAction = OnSelectCard;
				// Each item's press action writes the panel's shared press fields. On press it
				// records the time, card id and transform for Update. On release it hides the
				// preview.
				tmpItem.OnPressAction = (b, i1) =>
				{
					isPress = b;
					checkState = !isPress;
					if (b)
					{
						AudioManager.Play (AudioEnum.Audio_Tips_Window);
						isShowCard = false;
						lastTime = Time.realtimeSinceStartup;
						pressCardModuleId = i1;
						pressCardTransform = tmpItem.transform;
					}
					else
					{
						NGUITools.SetActive(transCardPreview.gameObject, false);
					}
				};
				// This is only an initial mark. The loop below sets the final mark for every item
				// after UpdateInfo.
				if (holdList.Contains(tmpItem.CardModelId)) {
					tmpItem.FullCard ();
				} else {
					tmpItem.CanLineupCard ();
				}

				listOwnTroopCard.Add(tmpItem);
			}
		}
		else
		{
			for (int i = realCardCount, icount = currentCardCount; i < icount; i++)
			{
				GameObject.Destroy(listOwnTroopCard[i].transform.gameObject);
			}
			// After the surplus GameObjects are destroyed, their entries are removed, so indexes
			// stay aligned with troopCardList.
			listOwnTroopCard.RemoveRange(realCardCount, currentCardCount - realCardCount);
		}

		for (int i = 0, icount = listOwnTroopCard.Count; i < icount; i++)
		{
			listOwnTroopCard[i].UpdateInfo(troopCardList[i]);
			// A card is marked full when its lineup copies have reached MaxCount or when holdList
			// contains it. Otherwise it can be added.
			if ((map_selectCard.ContainsKey(listOwnTroopCard[i].CardModelId) && map_selectCard[listOwnTroopCard[i].CardModelId] >= troopCardList[i].FixedData.MaxCount)
				|| holdList.Contains(listOwnTroopCard[i].CardModelId)) {
				listOwnTroopCard [i].FullCard ();
			} else {
				listOwnTroopCard [i].CanLineupCard ();
			}
		}
	}

	void OnSelectCard(int arg1, Transform arg2)
	{
		Messenger.Broadcast(CityWarEvent.ADD_CARD_TO_LINEUP.ToString(), arg1, arg2);
	}

	void SortSkill()
	{
		// Same ordering as troop cards: quality descending, star descending, model id ascending.
		List<CardVO> skillCardList = GlobalData.PlayerVo.GetCardsList().Where(vo0 => vo0.GetCardType() == CardDataType.Skill && vo0.CardAcquire == 1)
			.OrderBy(vo1 => vo1.CardModelId)
			.OrderByDescending(vo1 => vo1.CardStar)
			.OrderByDescending(vo1 => vo1.CardQuality).ToList();
		int currentCardCount = list_ownSkillCard.Count;
		int realCardCount = skillCardList.Count;

		if (currentCardCount < realCardCount)
		{
			for (int i = currentCardCount, icount = realCardCount; i < icount; i++)
			{
				GameObject go = NGUITools.AddChild(transSkillParent.gameObject, transCardItem.gameObject);
				NGUITools.SetActive(go, true);
				CityWarOwnCard tmpItem = new CityWarOwnCard(go.transform);
				tmpItem.OnClickAction = OnSelectCard;
				// Same press handling as the troop items, but without the press sound.
				tmpItem.OnPressAction = (b, i1) =>
				{
					isPress = b;
					checkState = !isPress;
					if (b)
					{
						isShowCard = false;
						lastTime = Time.realtimeSinceStartup;
						pressCardModuleId = i1;
						pressCardTransform = tmpItem.transform;
					}
					else
					{
						NGUITools.SetActive(transCardPreview.gameObject, false);
					}
				};
				if (holdList.Contains(tmpItem.CardModelId)) {
					tmpItem.FullCard ();
				} else {
					tmpItem.CanLineupCard ();
				}
				list_ownSkillCard.Add(tmpItem);
			}
		}
		else
		{
			for (int i = realCardCount, icount = currentCardCount; i < icount; i++)
			{
				GameObject.Destroy(list_ownSkillCard[i].transform.gameObject);
			}
			list_ownSkillCard.RemoveRange(realCardCount, currentCardCount - realCardCount);
		}

		for (int i = 0, icount = list_ownSkillCard.Count; i < icount; i++)
		{
			list_ownSkillCard[i].UpdateInfo(skillCardList[i]);
			if ((map_selectCard.ContainsKey(list_ownSkillCard[i].CardModelId) && map_selectCard[list_ownSkillCard[i].CardModelId] >= skillCardList[i].FixedData.MaxCount)
				|| holdList.Contains(list_ownSkillCard[i].CardModelId)) {
				list_ownSkillCard [i].FullCard ();
			} else {
				list_ownSkillCard [i].CanLineupCard ();
			}
		}
	}

	void Sort()
	{
		transTroopLine.localPosition = new Vector3(transTroopLine.localPosition.x, 240, transTroopLine.localPosition.z);
		transTroopParent.localPosition = new Vector3(transTroopParent.localPosition.x, 150, transTroopParent.localPosition.z);

		// Six cards per row, rounded up. For example, 14 troop cards give 2 + 1 = 3 rows, and 0
		// cards give 0 rows.
		int line = listOwnTroopCard.Count / 6 + (listOwnTroopCard.Count % 6 > 0 ? 1 : 0);
		// The skill header sits 90 below the troop grid's last row. With 3 rows and a cell height
		// of 120, it goes to 150 - 2*120 - 90 = -180, and the skill grid 90 lower at -270. With 0
		// rows, (line - 1) is -1, so the header goes to 150 + cellHeight - 90.
		float skillbarheight = transTroopParent.localPosition.y - (line - 1) * gridTroopParent.cellHeight - 90f;
		transSkillLine.localPosition = new Vector3(transSkillLine.localPosition.x, skillbarheight, transSkillLine.localPosition.z);
		transSkillParent.localPosition = new Vector3(transSkillParent.localPosition.x, transSkillLine.localPosition.y - 90, transSkillParent.localPosition.z);
		
		// The grids are repositioned after the sections move, so their children are laid out under
		// the new origins.
		gridTroopParent.Reposition();
		gridSkillParent.Reposition();
	}

	void DragCard(object index0, object index1)
	{
		// The collider is looked up on first use and then hidden after any drop.
		if (transCollider == null)
		{
			transCollider = transform.Find("Bottom/LineupList/Collider");
		}
		NGUITools.SetActive(transCollider.gameObject, false);

		// A target of -1 removes the dragged slot's card through the same path as a tap on the
		// slot.
		if (((int)index1).Equals(-1))
		{
			CityWarLineupCard deletecard = list_lineupCard[(int)index0];
			DeleteCardFromLineup(deletecard.CardModelId, (int)index0);
			return;
		}
		if (((int)index0).Equals(index1))
		{
			return;
		}
		CityWarLineupCard fromcard = list_lineupCard[(int)index0];
		CityWarLineupCard tocrad = list_lineupCard[(int)index1];
		// A drop on a State 0 slot changes nothing.
		if (tocrad.State() == 0)
		{
			return;
		}
		// A drop on a State 2 slot swaps the two cards by model id and plays the change effect on
		// both slots. map_selectCard is unchanged, because the same cards stay in the lineup.
		if (tocrad.State() == 2)
		{
			int tmpCardId = fromcard.CardModelId;
			fromcard.UpdateInfo(GlobalData.PlayerVo.GetCardVoByModelId(tocrad.CardModelId));
			fromcard.ShowChange();
			tocrad.UpdateInfo(GlobalData.PlayerVo.GetCardVoByModelId(tmpCardId));
			tocrad.ShowChange();
			return;
		}
		// A drop on a State 1 slot shifts later cards down. Example: slots 2 to 4 are filled and
		// slot 5 is State 1, and slot 2 is dropped on slot 5. Slot 2 takes slot 3's card, slot 3
		// takes slot 4's, then slot 4 takes the dragged card, and slot 5 stays as it was.
		if (tocrad.State() == 1)
		{
			int tmpCardId = fromcard.CardModelId;
			// The loop runs only when the target index is above the source. Otherwise nothing
			// moves.
			for (int i = (int)index0, icount = (int)index1; i < icount; i++)
			{
				CityWarLineupCard tmpcard1 = list_lineupCard[i];
				CityWarLineupCard tmpcard2 = list_lineupCard[i + 1];
				if (tmpcard2 != null && tmpcard2.State() == 2)
				{
					tmpcard1.UpdateInfo(GlobalData.PlayerVo.GetCardVoByModelId(tmpcard2.CardModelId));
					continue;
				}
				else if (tmpcard2 != null && tmpcard2.State() == 1)
				{
					tmpcard1.UpdateInfo(GlobalData.PlayerVo.GetCardVoByModelId(tmpCardId));
					tmpcard1.ShowChange();
					break;
				}
			}
		}
	}

	private void GC_SET_HOLD_STRATEGOS()
	{
	}

	private void ChangeStrategos()
	{
		// The change event is ignored unless this panel is active in the hierarchy.
		if (!gameObject.activeInHierarchy)
		{
			return;
		}
		GlobalData.CitySystemVo.CurrentCityDefendStrategosId = BattleLineupStrategosItemControl.SelectedItem.Strategosvo.StrategosId;
		UpdateStrategos(GlobalData.CitySystemVo.CurrentCityDefendStrategosId);
		// The lineup is cleared because the new strategos may have a different grid count.
		ClearLineup();
	}

	void ClearLineup()
	{
		StrategosItemVO vo = GlobalData.Strategosvo.GetStrategosById(GlobalData.CitySystemVo.CurrentCityDefendStrategosId);
		Strategos_levelData levelData = GlobalData.Strategosvo.GetDataByLevel(vo.Level, vo.StrategosId);
		for (int i = 0, icount = list_lineupCard.Count; i < icount; i++)
		{
			// Filled slots play the cancel effect before they are reset.
			if (list_lineupCard[i].State() == 2)
			{
				list_lineupCard[i].ShowCancel();
			}
			// This is the same test as i >= grid, so it matches the slot setup in
			// UpdateLineupCard.
			list_lineupCard[i].UpdateInfo(i > levelData.grid - 1);
		}
		// With the counts cleared, owned cards are marked full only when they are held.
		map_selectCard.Clear ();
		for (int i = 0, icount = listOwnTroopCard.Count; i < icount; i++)
		{
			if (holdList.Contains(listOwnTroopCard[i].CardModelId)) {
				listOwnTroopCard [i].FullCard ();
			} else {
				listOwnTroopCard [i].CanLineupCard ();
			}
		}
		for (int i = 0, icount = list_ownSkillCard.Count; i < icount; i++)
		{
			if (holdList.Contains(list_ownSkillCard[i].CardModelId)) {
				list_ownSkillCard [i].FullCard ();
			} else {
				list_ownSkillCard [i].CanLineupCard ();
			}
		}
	}

	void SelectCard(object cardModelId, object srcCard)
	{
		// Requests arriving during a fly-in animation are dropped, not queued.
		if (adding)
		{
			return;
		}
		adding = true;

		bool check = CheckAddCard((int)cardModelId);
		if (check)
		{
			AudioManager.Play (AudioEnum.Audio_Configuartion_Card);
			int tmpIndex = 0;
			// tmpIndex becomes the index of the first State 1 slot. For example, states 2, 2, 1
			// give 2. This slot's position is the tween target and gets the effect.
			for (int i = 0, icount = list_lineupCard.Count; i < icount; i++)
			{
				if (list_lineupCard[i].State() == 1)
				{
					break;
				}
				tmpIndex = i + 1;
			}

			Vector3 localPosition = list_lineupCard[tmpIndex].transform.localPosition;
			// A child is created under the source card. Its collider and drag-scroll, when
			// present, are disabled so it neither takes input nor drags the scroll view while
			// flying.
			GameObject tmpGo = NGUITools.AddChild(((Transform)srcCard).gameObject);
			BoxCollider bc = tmpGo.GetComponent<BoxCollider>();
			if (bc != null) {
				bc.enabled = false;
			}
			UIDragScrollView dsc = tmpGo.GetComponent<UIDragScrollView>();
			if (dsc != null) {
				dsc.enabled = false;
			}
			Vector3 pos = UICamera.lastTouchPosition;
			tmpGo.transform.parent = gridLineupItemParent.transform;
			// The start point is the last touch position divided by the screen scale. X is shifted
			// by the list's x minus 1.5 cell widths, and y by minus the list's y plus half a cell
			// height.
			tmpGo.transform.localPosition = new Vector3(pos.x / Util.Instance.ScreenScale().x + transLineupItemParent.localPosition.x - gridLineupItemParent.cellWidth * 1.5f, 
				pos.y / Util.Instance.ScreenScale().y - transLineupItemParent.localPosition.y + gridLineupItemParent.cellHeight / 2f, 0);
			tmpGo.transform.localScale = Vector3.one;
			NGUITools.SetActive(tmpGo, false);
			NGUITools.SetActive(tmpGo, true);
			TweenPosition tp = tmpGo.AddComponent<TweenPosition>();
			// The tween is kept disabled until ResetToBeginning and PlayForward below, so it
			// starts from the from position set here.
			tp.enabled = false;
			tp.from = tmpGo.transform.localPosition;
			tp.to = localPosition;
			tp.duration = 0.2f;
			// The counts and the slot change only when the tween finishes, which is why adding
			// blocks new requests until then. CheckAddCard would otherwise see stale counts.
			tp.SetOnFinished(() =>
				{
					AddCardToLineup((int)cardModelId);
					list_lineupCard[tmpIndex].ShowEffect();
					GameObject.Destroy(tmpGo);
					adding = false;
				}
			);
			tp.ResetToBeginning();
			tp.PlayForward();
			// The source card's item is found by comparing transforms in both owned lists, so it
			// can play its own effect.
			CityWarOwnCard srcCityWarCard = null;
			for (int i = 0, icount = list_ownSkillCard.Count; i < icount; i++)
			{
				if (((Transform)srcCard).Equals(list_ownSkillCard[i].transform))
				{
					srcCityWarCard = list_ownSkillCard[i] as CityWarOwnCard;
				}
			}
			for (int i = 0, icount = listOwnTroopCard.Count; i < icount; i++)
			{
				if (((Transform)srcCard).Equals(listOwnTroopCard[i].transform))
				{
					srcCityWarCard = listOwnTroopCard[i] as CityWarOwnCard;
				}
			}
			if (srcCityWarCard != null)
			{
				srcCityWarCard.ShowEffect();
			}
		}
		else
		{
			adding = false;
		}
	}

	bool CheckAddCard(int cardModelId)
	{
		// The checks run in this order: held card, then free slots, then per-card copies. Each
		// failure shows its own tooltip.
		if (holdList.Contains(cardModelId)) {
			ApplicationGlobal.tooltip.TooltipErrorMessage (LS.Str ("citywar_yjzszqtcs"));
			return false;
		}
		StrategosItemVO vo = GlobalData.Strategosvo.GetStrategosById(GlobalData.CitySystemVo.CurrentCityDefendStrategosId);
		Strategos_levelData levelData = GlobalData.Strategosvo.GetDataByLevel(vo.Level, vo.StrategosId);
		// The sum of all counts is the number of filled slots. For example, with counts {7:2, 9:1}
		// and grid 3, adding is refused.
		int selectCardCount = map_selectCard.Values.Sum();
		if (selectCardCount >= levelData.grid)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_CityWarLineup_0"));
			return false;
		}
		if (!map_selectCard.ContainsKey(cardModelId))
		{
			return true;
		}
		CardVO cardVo = GlobalData.PlayerVo.GetCardVoByModelId(cardModelId);
		// For example, with MaxCount 2 and two copies already in the lineup, 2 < 2 is false, so
		// the card is refused and the tooltip includes 2.
		bool check = map_selectCard[cardModelId] < cardVo.FixedData.MaxCount;
		if (!check)
		{
			CardVO tmpVo = GlobalData.PlayerVo.GetCardVoByModelId(cardModelId);
			ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_CityWarLineup_1") + tmpVo.FixedData.MaxCount + LS.Str("file_cs_CityWarLineup_2"));
		}
		return check;
	}

	void AddCardToLineup(int cardModelId)
	{
		if (!map_selectCard.ContainsKey(cardModelId))
		{
			map_selectCard.Add(cardModelId, 1);
		}
		else
		{
			map_selectCard[cardModelId]++;
		}
		int tmpIndex = 0;
		// The card goes in the first slot with model id 0. For example, ids 11, 12, 0 give index
		// 2.
		for (int i = 0, icount = list_lineupCard.Count; i < icount; i++)
		{
			if (list_lineupCard[i].CardModelId == 0)
			{
				break;
			}
			tmpIndex = i + 1;
		}

		CardVO cardVo = GlobalData.PlayerVo.GetCardVoByModelId(cardModelId);
		list_lineupCard[tmpIndex].UpdateInfo(cardVo);
		// Once the copies reach MaxCount, the first matching owned item in each list is marked
		// full.
		if (map_selectCard[cardModelId] >= cardVo.FixedData.MaxCount)
		{
			List<CityWarCard> tmpOwnCardList = listOwnTroopCard.Where(v0 => v0.CardModelId.Equals(cardModelId)).ToList();
			if (tmpOwnCardList.Count > 0)
			{
				tmpOwnCardList[0].FullCard();
			}
			List<CityWarCard> tmpOwnSkillCardList = list_ownSkillCard.Where(v0 => v0.CardModelId.Equals(cardModelId)).ToList();
			if (tmpOwnSkillCardList.Count > 0)
			{
				tmpOwnSkillCardList[0].FullCard();
			}
		}
	}

	void DeleteCardFromLineup(object cardModelId, object index)
	{
		// A model id of 0 marks an empty slot, so nothing is removed.
		if ((int)cardModelId == 0)
		{
			return;
		}
		AudioManager.Play (AudioEnum.Audio_Configuartion_Card);
		StrategosItemVO vo = GlobalData.Strategosvo.GetStrategosById(GlobalData.CitySystemVo.CurrentCityDefendStrategosId);
		Strategos_levelData levelData = GlobalData.Strategosvo.GetDataByLevel(vo.Level, vo.StrategosId);
		// The count is decremented, and the key is dropped at zero so that CheckAddCard treats the
		// card as unused again.
		map_selectCard[(int)cardModelId]--;
		if (map_selectCard[(int)cardModelId] < 1)
		{
			map_selectCard.Remove((int)cardModelId);
		}
		// Cards after the removed slot shift left within the usable grid. Example: with grid 6 and
		// index 2, slots 2 to 4 take the cards of slots 3 to 5, and slot 5 gets UpdateInfo(false).
		// A slot whose neighbour has no card data is also set to UpdateInfo(false).
		for (int i = (int)index, icount = levelData.grid; i < icount; i++)
		{
			if (i + 1 < icount)
			{
				CardVO tmpVo = GlobalData.PlayerVo.GetCardVoByModelId(list_lineupCard[i + 1].CardModelId);
				if (tmpVo != null)
				{
					list_lineupCard[i].UpdateInfo(tmpVo);
				}
				else
				{
					list_lineupCard[i].UpdateInfo(false);
				}
			}
			else
			{
				list_lineupCard[i].UpdateInfo(false);
			}
		}

		CardVO cardVo = GlobalData.PlayerVo.GetCardVoByModelId((int)cardModelId);
		// The owned items become available again once the card is below its copy limit.
		if (!map_selectCard.ContainsKey((int)cardModelId)
			|| map_selectCard[(int)cardModelId] < cardVo.FixedData.MaxCount)
		{
			List<CityWarCard> tmpOwnCardList = listOwnTroopCard.Where(v0 => v0.CardModelId.Equals((int)cardModelId)).ToList();
			if (tmpOwnCardList.Count > 0)
			{
				tmpOwnCardList[0].CanLineupCard();
			}
			List<CityWarCard> tmpOwnSkillCardList = list_ownSkillCard.Where(v0 => v0.CardModelId.Equals((int)cardModelId)).ToList();
			if (tmpOwnSkillCardList.Count > 0)
			{
				tmpOwnSkillCardList[0].CanLineupCard();
			}
		}
	}

	void OnClickCommit(GameObject go)
	{
		List<int> cardlist = new List<int>();
		// Model ids are collected in slot order up to the first empty slot. Removals shift cards
		// left, so filled slots sit together at the front.
		for (int i = 0, icount = list_lineupCard.Count; i < icount; i++)
		{
			int tmpCardId = list_lineupCard[i].CardModelId;
			if (tmpCardId != 0)
			{
				cardlist.Add(tmpCardId);
			}
			else
			{
				break;
			}
		}
		// The request is sent with the city from the last reply and the current strategos, and the
		// panel closes without waiting for an answer.
		CitySystemDataModel.Instance.CG_SET_HOLD_STRATEGOS(cityId, GlobalData.CitySystemVo.CurrentCityDefendStrategosId, cardlist);

		Close ();
	}

	void OnClickClear(GameObject go)
	{
		// Clearing changes only local state. Nothing is sent until commit.
		ClearLineup();
	}
}
