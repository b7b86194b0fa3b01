/*
 * Drives the gang-war stronghold panel. It shows both sides' member lists, the top occupation
 * progress rows and the occupying gang, and it runs a ready/matching state. Show resets the panel
 * to Ready and asks the server for point info, and while Ready, Update polls again every five
 * seconds. GangWarGetPointInfo and GangWarGetPointProgress sort the progress list and feed the
 * center list, the gang-name label and the info panel. Pushed member states are patched into the
 * cached member lists. SetStatePiPeiZhong starts matching, which blocks closing; SetStateReady
 * ends it once server time passes the limit.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GangWarPointPanel : JallavanDialogBase
{
	/// <summary>
	/// Ready allows closing, attacking and polling; Match blocks them and runs the per-second
	/// counter in Update.
	/// </summary>
	enum PointState{
		Ready = 0,		// 默认
		Match = 1,		// 匹配中
	}

	/// <summary>
	/// Result of IsMineGangConquar; DealProgressList picks the gang-name text from it.
	/// </summary>
	enum ConquarState{
		Mine = 0,		// 我军占领
		Enemy = 1,		// 敌军占领
		UnConquar = 2,	// 未占领
	}

	UISprite closeBtn;

	UILabel labelTitle;

	UISprite attackBtn;
	
	UILabel labelOccupyTheIntegralBenefits;
	
	UILabel labelOccupancy; //占领度

	UILabel labelGangName; // 帮派名字
	
	UILabel labelMyMember;
	
	UILabel labelEnemyMember;

	GameObject itemPrefCenter;
	
	GameObject itemPrefLeft;
	
	GameObject itemPrefRight;
	
	CustomItemList customListCenter;
	
	CustomItemList customListLeft;
	
	CustomItemList customListRight;
	
	UISprite checkOccupancyListBtn;

	UILabel labelAllOccupancy;

	UILabel labelAttackBtn;

	// 最长匹配时间
	const int maxMatchTime = 20;

	// 当前匹配时间
	int alreadyTime = 10;

	PointState state;

	/// <summary>
	/// Seconds gathered since the last automatic point-info request, reset to zero each time one is
	/// sent.
	/// </summary>
	float updateTime;

	// 匹配的服务器时间
	long matchServerTime;

	/// <summary>
	/// Gathers frame time while matching; each time it passes one second the counter ticks, the
	/// timeout is checked and it restarts at zero, so the leftover fraction is dropped.
	/// </summary>
	float time;

	GangWarPointInfo pointInfo;

	/// <summary>
	/// Member rows last bound to the left and right lists, kept so GangWarPushState can change one
	/// member's state and rebind; null until SetMembers first runs.
	/// </summary>
	List<object> curMyList;

	List<object> curEnemyList;

	/// <summary>
	/// Reused buffer for the center rows, cleared and refilled by SetOccupancyList.
	/// </summary>
	List<GangWarProgressItemVO> progressItemList;

	GameObject timePanel;

	UILabel labelMatch;

	UILabel labelTime;

	GameObject effectMount;

	/// <summary>
	/// Matching effect, created on the first match under effectMount and reused afterwards.
	/// </summary>
	GameObject effectMatch;

	GameObject maskMatch;
	// 中部占领的前五列表上限数量
	const int maxListNum = 5;

	/// <summary>
	/// Server time of the match start in milliseconds, from which CheckTime measures elapsed
	/// seconds; it must be set before matching, or the timeout counts from whatever value it holds.
	/// </summary>
	public long MatchServerTime
	{
		get{ return matchServerTime; }
		set{ matchServerTime = value; }
	}

	/// <summary>
	/// Looks up each widget once, fills the fixed localized texts, hides the info panel and binds
	/// the four click handlers; the other methods use these fields without null checks.
	/// </summary>
	protected override void Initialize ()
	{
		progressItemList = new List<GangWarProgressItemVO>();
		closeBtn = Find ("BtnSprite_bth-guanbi") as UISprite;
		labelTitle = Find ("Label_Title") as UILabel;
		checkOccupancyListBtn = Find ("CheckOccupancyListBtn") as UISprite;

		attackBtn = Find ("AttackBtn") as UISprite;

		labelOccupyTheIntegralBenefits = Find ("LabelOccupyTheIntegralBenefits") as UILabel;
		labelOccupancy = Find ("LabelOccupancy") as UILabel;
		labelGangName = Find ("LabelGangName") as UILabel;
		labelAllOccupancy = Find ("labelAllOccupancy") as UILabel;
		labelAllOccupancy.text = LS.Str("gang_war19");
		labelMyMember = Find ("LabelMyMember") as UILabel;
		labelEnemyMember = Find ("LabelEnemyMember") as UILabel;

		itemPrefCenter = Find ("itemCenter") as GameObject;
		itemPrefLeft = Find ("itemLeft") as GameObject;
		itemPrefRight = Find ("itemRight") as GameObject;
		customListCenter = Find ("CenterCustomList") as CustomItemList;
		customListLeft = Find ("LeftCustomList") as CustomItemList;
		customListRight = Find ("RightCustomList") as CustomItemList;

		timePanel = Find ("TimePanel") as GameObject;
		labelMatch = Find ("LabelMatch") as UILabel;
		labelTime = Find ("LabelTime") as UILabel;
		effectMount = Find ("TextureEffect") as GameObject;
		maskMatch = Find ("MaskMatch") as GameObject;

		labelMyMember.text = LS.Str("gang_war_WFCY");
		labelEnemyMember.text = LS.Str("gang_war_DFCY");
		labelOccupancy.text = LS.Str("gang_zhanyoudu");
		labelMatch.text = LS.Str("gang_war_PiPeiZhong");
		pointInfo = Find ("InfoPanel") as GangWarPointInfo;
		pointInfo.gameObject.SetActive(false);

		UIEventListener.Get(closeBtn.gameObject).onClick = OnClickCloseBtn;
		UIEventListener.Get(checkOccupancyListBtn.gameObject).onClick = OnBtnSpriteEnemyClick;
		UIEventListener.Get(attackBtn.gameObject).onClick = OnClickAttackBtn;
		UIEventListener.Get(maskMatch).onClick = OnClickMaskInMatch;
	}

	protected override void Show ()
	{
		// Resetting to Ready first means a reopened panel never starts in Match, and it lets
		// UpdateRequest poll; the request then fetches data at once instead of waiting five
		// seconds.
		SetStateReady();
		GangController.Instance.CG_GANG_WAR_GET_POINT_INFO();
	}

	/// <summary>
	/// Called every frame from Update; only in Ready does it add frame time and, after more than
	/// five seconds, send a new point-info request, so polling pauses while matching.
	/// </summary>
	void UpdateRequest()
	{
		// 只有当状态为默认时才自动去刷新
		if(state == PointState.Ready)
		{
			updateTime += Time.deltaTime;
			if(updateTime > 5f)
			{
				GangController.Instance.CG_GANG_WAR_GET_POINT_INFO();
				updateTime = 0f;
			}
		}
	}

	// 匹配中，去点击无效的遮罩
	void OnClickMaskInMatch(GameObject obj)
	{
		if(state == PointState.Match)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_war_PiPeiZhong"));
		}
	}

	// 状态推送
	public void GangWarPushState(C2062_GC_GANG_WAR_PUSH_STATE data)
	{
		bool isInMyGang = false;
		int index = -1;

		// Finds the pushed player in either cached list, stores the new state on that row and
		// rebinds only that list; a player in neither list, or a push before any list is set, is
		// ignored.
		index = CheckHasId(data.playerId, out isInMyGang);
		if(index > -1)
		{
			if(isInMyGang)
			{
				ListGangWarMember member = curMyList[index] as ListGangWarMember;
				member.state = data.state;
				customListLeft.SetItemData(curMyList, itemPrefLeft, null);
			}
			else
			{
				ListGangWarMember member = curEnemyList[index] as ListGangWarMember;
				member.state = data.state;
				customListRight.SetItemData(curEnemyList, itemPrefRight, null);
			}
		}
	}

	/// <summary>
	/// Searches my members first, then enemies; isInMyGang says which list the index refers to, and
	/// when neither holds the id it returns -1 with isInMyGang left true, so callers must test the
	/// index first.
	/// </summary>
	int CheckHasId(long playerId, out bool isInMyGang)
	{
		int index = -1;
		bool hasId = CheckMyListHas(playerId, out index);
		if(hasId)
		{
			isInMyGang = true;
			return index;
		}

		hasId = CheckEnemyListHas(playerId, out index);
		if(hasId)
		{
			isInMyGang = false;
			return index;
		}

		isInMyGang = true;
		return index;
	}

	/// <summary>
	/// Linear search by playerId; returns false with index -1 when the list is still null or holds
	/// no match.
	/// </summary>
	bool CheckMyListHas(long playerId, out int index)
	{
		index = -1;
		if(curMyList == null)
		{
			return false;
		}

		for(int i = 0; i < curMyList.Count; ++i)
		{
			ListGangWarMember member = curMyList[i] as ListGangWarMember;
			if(member.playerId == playerId)
			{
				index = i;
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// Same search over the enemy rows, which also include the blank row with playerId 0 that
	/// SetMembers appends.
	/// </summary>
	bool CheckEnemyListHas(long playerId, out int index)
	{
		index = -1;
		if(curEnemyList == null)
		{
			return false;
		}
		for(int i = 0; i < curEnemyList.Count; ++i)
		{
			ListGangWarMember member = curEnemyList[i] as ListGangWarMember;
			if(member.playerId == playerId)
			{
				index = i;
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// Messageer接收信息的方法
	/// </summary>
	/// <param name="data">Data.</param>
	public void GangWarGetPointProgress(C2062_GC_GANG_WAR_GET_POINT_PROGRESS data)
	{
		List<listProgress> progressList = CommonUtil.GetList<listProgress>(data.progressList);
		// 改变顺序让自己的帮派排在第一位
		progressList.Sort((x, y) => {
			if (GlobalData.GangDataMng.IsMyGang(x.gangId)) {
				return 1;
			}
			else if (GlobalData.GangDataMng.IsMyGang(y.gangId)) {
				return -1;
			}
			else {
				return x.progress - y.progress; //升序
			}
		}
		);
		// The comparator ranks my gang after every other row and the rest by ascending progress,
		// so reversing puts my gang first and the others in descending progress; e.g. mine 3, A
		// 10, B 5 sorts to B, A, mine and reverses to mine, A, B.
		progressList.Reverse();
		SetOccupancyList(progressList);

		// The server's occupying gang id decides the name label, and the same sorted list goes to
		// the info panel.
		DealProgressList(data.gangId, progressList);
		
		pointInfo.ProgressDeal(progressList);
	}

	public void SetJifenShouyi(int index)
	{
		// Index 6 shows the value 36 and any other index shows 12; the manager stores index minus
		// one, so index 1 becomes 0.
		int point = index == 6 ? 36 : 12;
		labelOccupyTheIntegralBenefits.text = LS.Str("gang_war_ZLJFSY") + LS.StrFormat("gang_war_DianMeiFenZhong", point);
		GlobalData.GangDataMng.CurrentSelectPoint = index - 1;
	}

	public void SetLoc(int index)
	{
		// The table is keyed by map point, so stronghold index 0 reads the row with id 2.
		Gang_war_pointData Data = DATA.GetItemInFileById("gang_war_point", index + 2) as Gang_war_pointData;
		labelTitle.text = LS.StrFormat("gang_war_NHaoJudian", LS.Str(Data.name));
	}

	void OnBtnSpriteEnemyClick(GameObject obj)
	{
		// Shows the info panel and requests the progress list; GangWarGetPointProgress passes that
		// list on to the panel.
		pointInfo.gameObject.SetActive(true);
		GangController.Instance.CG_GANG_WAR_GET_POINT_PROGRESS();
	}

	void OnClickCloseBtn(GameObject obj)
	{
		// Closing is refused with a tooltip while matching, so the dialog cannot be dismissed
		// mid-match.
		if (state == PointState.Ready)
		{
			Close ();
		}
		else //匹配中
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str ("gang_war_PiPeiZhong"));
		}
	}

	protected override void Update ()
	{
		base.Update ();
		// The on-screen counter counts ticks of this local timer, while CheckTime decides the
		// timeout from server time, so the two can differ.
		if (state == PointState.Match)
		{
			time += Time.deltaTime;
			if (time > 1f)
			{
				alreadyTime++;
				labelTime.text = alreadyTime.ToString();
				CheckTime();
				time = 0;
			}
		}
		// Runs every frame after the matching step, but it does nothing unless the state is Ready.
		UpdateRequest();
	}

	void CheckTime()
	{
		// Example: matchServerTime 1,000,000 and server time 1,021,500 give 21 seconds, which
		// exceeds the 20-second limit, so the panel returns to Ready; at exactly 20 it keeps
		// matching.
		long serverTime = TimeManager.Instance.ServerTimeNow;
		long passedSeconds = (serverTime - matchServerTime) / 1000;
		if (passedSeconds > maxMatchTime)
		{
			SetStateReady();
		}
	}
	
	void OnClickAttackBtn(GameObject obj)
	{
		// Only in Ready: asks the gang war window to change layer, stores fightCallFun as the
		// global start-fight callback, marks the battle as a gang war and opens the lineup window;
		// the fight is not started here.
		if (state == PointState.Ready)
		{
			GangWar gangwarPanel = WindowStack.Instance.GetWindow(WindowResId.GangWarPanel) as GangWar;
			if (gangwarPanel != null)
			{
				gangwarPanel.ChangeLayer();
			}
			AudioManager.Play (AudioEnum.Audio_Popup_Window);
			GlobalData.StartFightFun = fightCallFun;
			GameCommonValue.Battle = BattleType.GangWar;
			WindowStack.Instance.OpenWindow (WindowResId.BattleLineupPanel, this, false);
		}
	}
	
	/// <summary>
	/// Static, so it holds no panel reference; it refuses to start when CurrentStrategos has zero
	/// cards, and otherwise sends the start-fight request.
	/// </summary>
	public static void fightCallFun()
	{
		if (GlobalData.Strategosvo.CurrentStrategos.CardsNumber == 0) {
			ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_ConquestViewControl_5"));
			return;
		}
		GangController.CG_GANG_WAR_START_FIGHT();
	}

	/// <summary>
	/// Handles the full point reply: the member lists first, then the same progress sort, top-five
	/// list, name label and info panel update as GangWarGetPointProgress.
	/// </summary>
	public void GangWarGetPointInfo(C2062_GC_GANG_WAR_GET_POINT_INFO data)
	{
		RealSetMyMembers(data.memberList);
		RealSetEnemyMembers(data.enemyList);
		List<listProgress> progressList = CommonUtil.GetList<listProgress>(data.progressList);
		progressList.Sort((x, y) => {
			if (GlobalData.GangDataMng.IsMyGang(x.gangId)) {
				return 1;
			}
			else if (GlobalData.GangDataMng.IsMyGang(y.gangId)) {
				return -1;
			}
			else {
				return x.progress - y.progress; //升序
			}
		}
		);
		progressList.Reverse();
		SetOccupancyList(progressList);
		
		DealProgressList(data.gangId, progressList);
		pointInfo.ProgressDeal(progressList);
	}

	/// <summary>
	/// Ids of zero or below mean nobody holds the point; otherwise the gang is mine or an enemy's.
	/// </summary>
	ConquarState IsMineGangConquar(long conquarGangId)
	{
		//占领者是0的情况
		if (conquarGangId <= 0)
		{
			return ConquarState.UnConquar;
		}

		if (GlobalData.GangDataMng.IsMyGang(conquarGangId))
			return ConquarState.Mine;

		return ConquarState.Enemy;
	}

	listProgress GetListProgress(List<listProgress> list, int count)
	{
		if (list.Count > count)
		{
			return list[count];
		}
		return null;
	}

	/// <summary>
	/// Linear search by gang id; returns null when the gang is not in the list.
	/// </summary>
	listProgress FindConquar(List<listProgress> list, long conquarId)
	{
		GangMyVo gang = GlobalData.GangDataMng.GetGangInfo ();
		for (int i = 0; i < list.Count; ++i)
		{
			if (conquarId == list[i].gangId)
			{
				return list[i];
			}
		}
		return null;
	}

	listProgress FindMine(List<listProgress> list)
	{
		GangMyVo gang = GlobalData.GangDataMng.GetGangInfo ();
		for (int i = 0; i < list.Count; ++i)
		{
			if (GlobalData.GangDataMng.IsMyGang(list[i].gangId))
			{
				return list[i];
			}
		}
		return null;
	}

	void DealProgressList(long conquarGangId, List<listProgress> list)
	{
		ConquarState occupyState = IsMineGangConquar(conquarGangId);

		switch(occupyState)
		{
		case ConquarState.Mine:
			labelGangName.text = GlobalData.GangDataMng.GetGangInfo().Name;
			break;
		case ConquarState.Enemy:
			listProgress progress = FindConquar(list, conquarGangId);
			// If the occupying enemy gang is missing from the progress list, the label keeps its
			// previous text.
			if (progress != null)
			{
				labelGangName.text = progress.gangName;
			}
			break;
		case ConquarState.UnConquar:
			labelGangName.text = string.Empty;
			break;
		default:
			break;
		}
	}

	// 赋值无撮合
	public void SetStateReady()
	{
		// Used by Show and by the timeout; hides the counter panel and undoes the
		// return-to-gang-panel setting made when matching began.
		state = PointState.Ready;
		timePanel.SetActive(false);

		CancelReturnToGangPanel();
	}

	// 赋值撮合中
	public void SetStatePiPeiZhong()
	{
		state = PointState.Match;
		// The displayed counter restarts at 0 on every match; the effect below is created only
		// once.
		alreadyTime = 0;
		labelTime.text = alreadyTime.ToString();
		timePanel.SetActive(true);
		if (effectMatch == null)
		{
			effectMatch = ResourceLoader.Instantiate (ResPath.EffectsPath + "Effect_pwpipei01", effectMount) as GameObject;
			effectMatch.transform.localPosition = new Vector3 (4, -38, 0);
		}
		// Switching the effect off and then on re-enables it, so it starts again on every match,
		// not only the first.
		effectMatch.SetActive (false);
		effectMatch.SetActive (true);

		// 回来要到帮派界面
		ReturnToGangPanel();
	}

	void ReturnToGangPanel()
	{
		// Records GangPanel as the last scene window while matching.
		ApplicationGlobal.gameController.LastSceneWindow = WindowResId.GangPanel;
	}

	void CancelReturnToGangPanel()
	{
		// Clears the value only while it still names GangPanel, so a window set by other code is
		// kept.
		if (ApplicationGlobal.gameController.LastSceneWindow == WindowResId.GangPanel)
		{
			ApplicationGlobal.gameController.LastSceneWindow = null;
		}
	}

	public void RealSetMyMembers(ListGangWarMember[] list)
	{
		SetMembers(list, true);
	}
	
	public void RealSetEnemyMembers(ListGangWarMember[] list)
	{
		SetMembers(list, false);
	}

	void SetMembers(ListGangWarMember[] list, bool isMine)
	{
		// While the panel is inactive the reply is dropped and the cached lists keep their old
		// rows.
		if(!gameObject.activeInHierarchy)
		{
			return;
		}
		long myid = GlobalData.PlayerVo.playerId;
		List<ListGangWarMember> memberList = CommonUtil.GetList<ListGangWarMember>(list);
		if(isMine)
		{
			// The comparator places the local player after everyone and treats the others as
			// equal, so after Reverse the local player is first; List.Sort is unstable, so the
			// others' order is not kept.
			memberList.Sort((x, y) => {
				if (x.playerId == myid) {
					return 1;
				}
				else if (y.playerId == myid) {
					return -1;
				}
				else {
					return 0;
				}
			}
			);
			memberList.Reverse();
		}
		else
		{
			// Enemy lists get an extra blank row with playerId 0; the comparator sorts it first
			// and Reverse moves it to the end, so A, B become A, B, blank in some order with the
			// blank last.
			ListGangWarMember temp = new ListGangWarMember();
			temp.playerId = 0;
			memberList.Add(temp);
			memberList.Sort(
			(x, y) => {
					if (x.playerId == 0) {
						return -1;
					}
					else if (y.playerId == 0) {
						return 1;
					}
					else {
						return 0;
					}
				}
			);
			memberList.Reverse();
		}
		
		List<object> objectList = CommonUtil.GetList<ListGangWarMember>(memberList);

		if(isMine)
		{
			// Cached for GangWarPushState before binding to the left or right list.
			curMyList = objectList;
			customListLeft.SetItemData(objectList, itemPrefLeft, null);
		}
		else
		{
			curEnemyList = objectList;
			customListRight.SetItemData(objectList, itemPrefRight, null);
		}
	}

	void SetOccupancyList(List<listProgress> progressList)
	{
		// An empty list leaves the previous center rows on screen.
		if(progressList.Count <= 0)
		{
			return;
		}
		progressItemList.Clear();
		// At most five rows: seven gangs give five rows, three gangs give three.
		int count = maxListNum > progressList.Count ? progressList.Count : maxListNum;
		for(int i = 0; i < count; ++i)
		{
			GangWarProgressItemVO item = new GangWarProgressItemVO();
			item.gangName = progressList[i].gangName;
			item.progressValue = progressList[i].progress;
			// Even positions 0, 2 and 4 get a background and odd ones do not, giving alternating
			// rows.
			item.isHasBG = i % 2 > 0 ? false : true;
			progressItemList.Add(item);
		}
		List<object> objList = CommonUtil.GetList<GangWarProgressItemVO>(progressItemList);
		customListCenter.SetItemData(objList, itemPrefCenter, null);
	}
}
