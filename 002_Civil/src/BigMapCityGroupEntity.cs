/*
 * Drives the single city-group marker on the big map. InitUi places the marker at a
 * BigMapCoordinate position and shows a condition label. Once the player's level is high enough,
 * it plays an effect and swaps the locked button for the unlocked one. A click checks three
 * conditions in order (prerequisite dungeon passed, level, gold), and each failure plays a sound
 * and shows a tip; otherwise it sends the explore request or queues a scene-plot window.
 * isCanTouch is shared by the click handler, the one-second timer and the unlock coroutine, so
 * clicks are ignored while either is running. Initialize must run before InitUi, which uses the
 * objects it finds.
 */
using System.Collections;
using UnityEngine;
using Assets.Scripts.utils;

/// <summary>
/// 挂载在城市群物件上
/// </summary>
public class BigMapCityGroupEntity : WindowControl
{
	public BigMapInstance instance;

    public CitySystemGroupVo GroupVo;
    private GameObject deblockingBtn, lockingBtn, spriteDeblocking, spriteLocking;
	private UILabel labelCondition, labelDeblocking;

	/// <summary>
	/// Set to true by InitUi once the level condition is met; nothing in this class sets it back to
	/// false.
	/// </summary>
	public bool hasChangeBtn = false;
	private TimerTask timerTask;
	/// <summary>
	/// Click gate. It is cleared when a click passes every check or when the unlock effect starts,
	/// and restored by UpdateTime or ChangeBtn.
	/// </summary>
	private bool isCanTouch = true;
	/// <summary>
	/// Tick counter for UpdateTime. Each one-second tick decrements it, and the first tick that
	/// finds it at zero or below reopens clicks, so starting at 3 clicks reopen on the fourth tick.
	/// </summary>
	private int times = 3;
	public override void Initialize()
	{
		deblockingBtn = Find("DeblockingBtn") as GameObject;
        lockingBtn = Find("LockingBtn") as GameObject;
        spriteDeblocking = Find("SpriteDeblocking") as GameObject;
        spriteLocking = Find("SpriteLocking") as GameObject;
        labelCondition = Find("Label_Condition") as UILabel;
		labelDeblocking = Find("Label_DeblockingBtn") as UILabel;
        labelDeblocking.text = LS.Str("kaituo");

        // Both the locked and the unlocked sprite share one handler; the checks inside decide what
        // happens, not which sprite was hit.
        UIEventListener.Get(spriteDeblocking).onClick += OnClick;
        UIEventListener.Get(spriteLocking).onClick += OnClick;
    }

	private void OnClick(GameObject go)
	{
        //确认条件是否满足 并且通知服务器
        int pass = GroupVo.BaseData.explore_dungeon;
        // An explore_dungeon of 0 means no prerequisite, and the && below short-circuits so the
        // null passVo is never dereferenced in that case.
        CitySystemDungeonVo passVo = pass != 0 ? GlobalData.CitySystemVo.CityDungeonDictionary[pass] : null;
        if (pass != 0 && !passVo.IsPass)
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_BigMapCityGroupEntity_0") + passVo.BelongCity.BaseData.name);
            return;
        }

        // The level check comes second, so a player missing both the dungeon and the level only
        // sees the dungeon tip.
        if (GroupVo.BaseData.explore_level > GlobalData.PlayerVo.Level)
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            NoLevelTipPanel noLevelTipPanel = WindowStack.Instance.OpenWindow(WindowResId.NoLevelTipPanel) as NoLevelTipPanel;
            noLevelTipPanel.SetData();
            return;
        }

        if (GroupVo.BaseData.explore_gold > GlobalData.PlayerVo.gold)
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            //金币不足
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("file_cs_BigMapCityGroupEntity_2"));
            return;
        }

        // The click gate is checked after the condition tips, so tips still show during the
        // cooldown and only the explore action is blocked.
        if (!isCanTouch)
        {
            return;
        }
        isCanTouch = false;

        AudioManager.Play(AudioEnum.Audio_Open_Dense_fog);
        // A sceneplot row keyed by the group id means a plot scene plays first; without one, the
        // explore request is sent straight away.
        SceneplotData sceneplotData = DATA.GetItemInFileById("sceneplot", GroupVo.GroupId) as SceneplotData;
		//拉取了新剧情 没有完成
		if (sceneplotData == null)
        {
            CitySystemDataModel.Instance.CG_EXPLORE(GroupVo.GroupId);
		}
		else 
		{
			// The plot window is queued at MissionDialogue priority rather than opened directly,
			// and the scene's guideNewControl is hidden before the window opens.
			ActionPriorityList.Add(new ActionPriority(UIPriority.MissionDialogue, delegate
			{
                var scene = ApplicationGlobal.gameController.GetSceneInstance() as BigMapInstance;
                if (scene != null && scene.guideNewControl != null)
                {
                    scene.guideNewControl.OnHideGuide();
                }

                ScenePlotPanel scenePlotPanel = WindowStack.Instance.OpenWindow(WindowResId.ScenePlotPanel) as ScenePlotPanel;
                    scenePlotPanel.SetSceneData(GroupVo.GroupId);
			}, gameObject));
		}
		//开始1秒倒计时
		TimerTaskManager.Instance.UnRegister(timerTask);
		timerTask = TimerTaskManager.Instance.RegisterLoop(UpdateTime, 1f);
	}

	private void UpdateTime()
	{
		if (times <= 0)
		{
			TimerTaskManager.Instance.UnRegister(timerTask);
			isCanTouch = true;
			return;
		}
		times--;
	}

	public void UpdateView()
	{
		InitUi(GroupVo);
	}


    internal void InitUi(CitySystemGroupVo vo)
    {
        // CityGroupPanel passes NextGroup here, so a null next group or a group id of 0 hides the
        // marker entirely.
        if (vo == null || vo.GroupId == 0)
        {
            NGUITools.SetActive(gameObject, false);
            return;
        }
        // Each call resets the marker to the locked button, and only ShowUnLockEffect's coroutine
        // swaps to the unlocked one. A call that returns early therefore leaves the marker locked.
        lockingBtn.SetActive(true);
        deblockingBtn.SetActive(false);
        GroupVo = vo;
		// The object is renamed to the group id; for example, group 12 gives the name "12".
		name = GroupVo.GroupId.ToString();
		Vector3 pos = BigMapCoordinate.Map[GroupVo.BaseData.position];
        transform.localPosition = pos;
        NGUITools.SetActive(gameObject, true);
        labelCondition.color = GameColorUtils.YellowColor;
        //判断是否满足条件

        //显示条件时需要提示上一个未通关的城市
        int pass = GroupVo.BaseData.explore_dungeon;
        CitySystemDungeonVo passVo = pass != 0 ? GlobalData.CitySystemVo.CityDungeonDictionary[pass] : null;
        // An unpassed prerequisite dungeon shows its city's name in the label and stops before the
        // level check.
        if (pass != 0 && !passVo.IsPass)
        {
            labelCondition.text = string.Format(LS.Str("bigMap_kaituotishi") , passVo.BelongCity.BaseData.name);
            return;

        }
        //其他城市群条件是探险等级

        labelCondition.text = LS.Str("file_cs_BigMapCityGroupEntity_3") + GroupVo.BaseData.explore_level;
        if (GroupVo.BaseData.explore_level > GlobalData.PlayerVo.Level)
        {
            return;
        }

        // 显示回去入口  
        hasChangeBtn = true;
        //如果正在播放城市解锁剧情以及隐藏小地图 那么这里不播放入口解锁动效（二者同时播放会影响体验）
        CitySystemVo cityVo = GlobalData.CitySystemVo;
        // While a city has just been passed, the unlock effect is skipped. hasChangeBtn is already
        // true at this point, but the button stays locked.
        if (cityVo != null && cityVo.PassCity != null && cityVo.PassCity.isJustPass)
        {
            return;
        }
        ShowUnLockEffect();
    }

    public void ShowUnLockEffect()
    {
        GameObject go = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_ZJMkaituo", gameObject) as GameObject;
        // The effect instance is destroyed after 2 s, which is longer than the 0.7 s ChangeBtn
        // needs.
        Destroy(go, 2f);
        StartCoroutine(ChangeBtn(go));
        // Cleared after the coroutine starts; the coroutine yields first, and ChangeBtn restores
        // the gate at the 0.7 s mark.
        isCanTouch = false;

    }

    public IEnumerator ChangeBtn(GameObject go)
    {
        yield return new WaitForSeconds(0.3f);
        // Toggles the effect off and on at the 0.3 s mark, then swaps the buttons 0.4 s later.
        go.SetActive(false);
        go.SetActive(true);
        yield return new WaitForSeconds(0.4f);
        lockingBtn.SetActive(false);
        deblockingBtn.SetActive(true);
        isCanTouch = true;
    }

	public void AttachDragObject(UIDraggableCamera draggableCamera)
	{
		UIDragCamera dragCamera = spriteDeblocking.gameObject.GetIfNotAdd<UIDragCamera>();
		dragCamera.draggableCamera = draggableCamera;

	}

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // Unregistering here keeps UpdateTime from firing on a destroyed object.
        TimerTaskManager.Instance.UnRegister(timerTask);
        if (timerTask != null)
        {
            timerTask = null;
        }
    }
}
