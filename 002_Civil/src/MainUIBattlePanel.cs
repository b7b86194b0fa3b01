/*
 * Drives the in-battle HUD. Initialize looks up child widgets by name, sets localized labels,
 * creates a rendered general model, and wraps and initializes the card list, provision, skill,
 * right-side and quick-chat sub-panels. It then hides the four tween holders and subscribes to
 * three messenger events. GAME_START unfolds the tweened parts, SHOW_BATTLE reactivates the top
 * and bottom groups and replays their slide-in tweens, and HIDE_BATTLE deactivates those groups.
 * Dispose must be called to undo the subscriptions and release the model registered with
 * WindowModelManager.
 */
using System.Collections;
using UnityEngine;

public class MainUIBattlePanel : WindowControl {
	public MainUIGeneralModel mainUIGeneralModel;

	/// <summary>
	/// 底部卡牌列表
	/// </summary>
	public MainUIButtomCardListPanel mainUIButtomCardListPanel;

	/// <summary>
	/// 底部兵力值panel
	/// </summary>
	public MainUIButtomProvision mainUIButtomProvision;

	/// <summary>
	/// 技能面板
	/// </summary>
	public MainUISkillPanel mainUISkillPanel;

	/// <summary>
	/// 右侧panel
	/// </summary>
	public MainUIRightPvePanel mainUIRightPvePanel;

	/// <summary>
	/// 快速聊天通道
	/// </summary>
	public MainUIQuickChatPanel mainUIQuickChatPanel;





	public UIButton surrender_btn;

	private GameObject topMission;
	private GameObject topInfo;
	private GameObject buttomCon;

	private TweenPosition buttomMenuPosition;
	private TweenPosition rightPvpPosition;
	private TweenPosition topLeftGameInfoPosition;
	private TweenPosition topRightPosition;

	/// <summary>
	/// Only the first HIDE_BATTLE is delayed by 0.5 seconds; once this flag flips to false, every
	/// later hide runs at once.
	/// </summary>
	bool isFirst = true;

	public override void Initialize () {

		surrender_btn = Find ("Button_Surrender") as UIButton;
		// Surrender goes through a two-button confirm dialog, and only the confirm callback ends
		// the battle.
		UIEventListener.Get(surrender_btn.gameObject).onClick =SurrenderClick;


		
		topMission = Find ("TopRight") as GameObject;
		topInfo = Find ("TopLeftGameInfo") as GameObject;
		buttomCon = Find ("ButtomMenu") as GameObject;
		
		buttomMenuPosition = Find ("buttomMenuPosition") as TweenPosition;
		rightPvpPosition = Find ("rightPvpPosition") as TweenPosition;
		topLeftGameInfoPosition = Find ("topLeftGameInfoPosition") as TweenPosition;
		topRightPosition = Find ("tipRightPosition") as TweenPosition;
		
		UITexture modelShow = Find("MainUIGeneralModel") as UITexture;

		UILabel sr = Find("lblSurrender") as UILabel;
		sr.text = LS.Str("ex_zhandou_touxiang");

		UILabel di = Find("lblEmeny") as UILabel;
		di.text = LS.Str("battle_di");

		// The model renders into the MainUIGeneralModel texture at 512x512 and stays registered
		// until Dispose removes it.
		mainUIGeneralModel = WindowModelManager.GetInstance().AddModel<MainUIGeneralModel>(modelShow, 512, 512, RenderTextureDepth.WindowRawImageModel);
		WindowModelManager.GetInstance().StartRenderer(mainUIGeneralModel);

		mainUIButtomCardListPanel = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<MainUIButtomCardListPanel>(Find("MainUIButtomCardListPanel") as GameObject);
		mainUIButtomCardListPanel.Initialize();

		mainUIButtomProvision = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<MainUIButtomProvision>(Find("MainUIButtomProvision") as GameObject);
		mainUIButtomProvision.Initialize();

		mainUISkillPanel = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<MainUISkillPanel>(Find("MainUISkillPanel") as GameObject);
		mainUISkillPanel.Initialize();


		mainUIRightPvePanel = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<MainUIRightPvePanel>(Find("RightPvp") as GameObject);
		mainUIRightPvePanel.Initialize();


		//////////////快速聊天通道
		GameObject quickChat = Find("QuickChatPanel")as GameObject;
		quickChat.SetActive(true);
		mainUIQuickChatPanel = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<MainUIQuickChatPanel>(quickChat);
		mainUIQuickChatPanel.Initialize();


		// All four tween holders start inactive, so nothing slides in before GAME_START;
		// UnfoldUIEffect reactivates only the bottom menu and top-left holders.
		buttomMenuPosition.gameObject.SetActive(false);
		rightPvpPosition.gameObject.SetActive(false);
		topLeftGameInfoPosition.gameObject.SetActive(false);
		topRightPosition.gameObject.SetActive(false);
		
		///后端定义为游戏开始时触发这里的监听
		Messenger.AddListener(GameEvent.GAME_START.ToString(), OnBattleStart);
		// Each listener added here has a matching RemoveListener in Dispose, and any new one needs
		// the same pairing.
		Messenger.AddListener(BattleEvent.SHOW_BATTLE.ToString(),OnShowBattleUI);
		Messenger.AddListener(BattleEvent.HIDE_BATTLE.ToString(),OnHideBattleUI);
	}

	private void OnBattleStart()
	{
		UnfoldUIEffect();
	}

	private void SurrenderClick(GameObject obj){
		ApplicationGlobal.alert.Alert.ShowTwoButtonWin(LS.Str("file_cs_BattleUI_1"),OnSurrenderConfirm,OnSurrenderCancel,LS.Str("queren_25"));
	}

	private void OnSurrenderConfirm()
	{
		// This panel only broadcasts END_BATTLE; ending the battle is left to its listeners.
		Messenger.Broadcast(BattleEvent.END_BATTLE.ToString());
	}

	private void OnSurrenderCancel()
	{

	}

	/// <summary>
	/// 隐藏三个UI
	/// </summary>
	private void OnHideBattleUI()
	{
		if(isFirst)
		{
			isFirst =false;
			// The coroutine waits 0.5 seconds before hiding, so a SHOW_BATTLE that arrives inside
			// that window is undone when the delay ends.
			StartCoroutine(DelayHideBattleUI());
		}
		else
		{
			HideBattleUI();
		}
	}

	private void HideBattleUI()
	{
		topInfo.SetActive(false);
		topMission.SetActive(false);
		buttomCon.SetActive(false);
		// The groups are switched off first and then tweened over 0.5 seconds: top-left to local x
		// -400, top-right to local y 200 and bottom to local y -300.
		LeanTween.moveLocalX(topInfo,-400, 0.5f);
		LeanTween.moveLocalY(topMission,200, 0.5f);
		LeanTween.moveLocalY(buttomCon,-300, 0.5f);
	}
	
	private IEnumerator DelayHideBattleUI()
	{
		yield return new WaitForSeconds(0.5f);
		HideBattleUI();
	}
	
	/// <summary>
	/// 出现三个UI
	/// </summary>
	private void OnShowBattleUI()
	{
		topInfo.SetActive(true);
		topMission.SetActive(true);
		buttomCon.SetActive(true);
		// 704201 is the id sent when GlobalData.Strategosvo is null or its MainStrategos is 0;
		// otherwise the current strategos' base data id is used.
		int strategosId = 704201;
		if (GlobalData.Strategosvo != null && GlobalData.Strategosvo.MainStrategos != 0)
		{
			strategosId = GlobalData.Strategosvo.CurrentStrategos.BaseData.Id;
		}
		Debug.Log("-----OnShowBattleUI strategos id " + strategosId);
		Messenger.Broadcast<int>(BattleEvent.SHOW_STRATEGOS.ToString(), strategosId);
		// Each tween is reset before PlayForward, so every show replays the slide-in from its
		// start position instead of continuing from where the last run stopped.
		topLeftGameInfoPosition.ResetToBeginning();
		topLeftGameInfoPosition.PlayForward();
		topRightPosition.ResetToBeginning();
		topRightPosition.PlayForward();
		buttomMenuPosition.ResetToBeginning();
		buttomMenuPosition.PlayForward();
	}

	public override void Dispose()
	{
		Messenger.RemoveListener(GameEvent.GAME_START.ToString(), OnBattleStart);
		Messenger.RemoveListener(BattleEvent.SHOW_BATTLE.ToString(),OnShowBattleUI);
		Messenger.RemoveListener(BattleEvent.HIDE_BATTLE.ToString(),OnHideBattleUI);
		WindowModelManager.GetInstance().RemoveModel(mainUIGeneralModel);
	}

	private void UnfoldUIEffect()
	{
		// The rightPvpPosition and topRightPosition tweens are enabled here, but their objects are
		// left in the state that Initialize gave them.
		buttomMenuPosition.gameObject.SetActive(true);
		topLeftGameInfoPosition.gameObject.SetActive(true);
		buttomMenuPosition.enabled = true;
		rightPvpPosition.enabled = true;
		topLeftGameInfoPosition.enabled = true;
		topRightPosition.enabled = true;
	}
}
