/*
 * Lists the daily missions and shows an experience bar that previews the level the player would
 * reach by claiming the listed experience rewards. Initialize caches widgets and subscribes to
 * DAILY_MISSION_UPDATE, which Dispose unsubscribes. If the mission manager already holds missions,
 * Initialize also starts a coroutine that rebuilds one frame later. Each rebuild sorts and filters
 * the missions, totals their experience rewards, and hands the list to CustomItemList. The grid
 * calls Init for each row, and ShowProgressBar then fills the bar.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Civil.Data.Mission;

public class DailyMissionPanel : JallavanDialogBase 
{
    private CustomItemList mGrid;
    private GameObject goBtnBack;
    private GameObject progressBar;
    private UISlider progressBar_Exp;
    private UILabel Label_TitleName;
    private UILabel Label_expPercent;
    private UILabel Label_expTipName;
    private UILabel Label_expTipExplain;

    /// <summary>
    /// Reset to 0 at the start of each rebuild and summed only from the missions that are actually
    /// listed.
    /// </summary>
    public int missionTotalExp = 0;
    public int currentLevelExp;
    public int currentLevelTotalExp;

    public static string dailyMissionItem = "UI/DailyMission/DailyMissionItem";


    protected override void Initialize()
    {
        base.Initialize();
        mGrid = Find("CustomList") as CustomItemList;
        goBtnBack = Find("Button_Back") as GameObject;
        progressBar = Find("ProgressBar") as GameObject;
        progressBar_Exp = Find("ProgressBar_Exp") as UISlider;
        Label_TitleName = Find("Label_Title") as UILabel; 
        Label_expPercent = Find("Label_ExpPercent") as UILabel;
        Label_expTipName = Find("Label_ExpTipName") as UILabel;
        Label_expTipExplain = Find("Label_ExpTipExplain") as UILabel;

        Label_TitleName.text = LS.Str("levelup_title");

        progressBar.SetActive(false);

        if (GlobalData.DailyMissionMng.DicDailyMissions.Count > 0)
        {
            // When the manager is empty nothing is built here, and the list first appears when a
            // DAILY_MISSION_UPDATE event arrives.
            StartCoroutine(UpateDailyMission());
        }

        UIEventListener.Get(goBtnBack.gameObject).onClick = OnClickBack;

        Messenger.AddListener(MissionEvent.DAILY_MISSION_UPDATE.ToString(), DAILY_MISSION_UPTATE);



    }
    protected override void Dispose()
    {
        base.Dispose();

        Messenger.RemoveListener(MissionEvent.DAILY_MISSION_UPDATE.ToString(), DAILY_MISSION_UPTATE);

    }

    protected override void OnEnable()
    {
        base.OnEnable();
        AudioManager.Play(AudioEnum.Audio_Popup_Window);

    }

    private void OnClickBack(GameObject go)
    {
        Close();
    }

    private IEnumerator UpateDailyMission()
    {
        yield return null;
        DAILY_MISSION_UPTATE();
    }

    private void DAILY_MISSION_UPTATE()
    {
        missionTotalExp = 0;
        var dataSource = new List<object>();

        var dataDictionary = GlobalData.DailyMissionMng.DicDailyMissions;
        var itor = dataDictionary.GetEnumerator();

        var tt = dataDictionary.Values.ToList();

        //排序
        tt.Sort((aDailyMissionVO,bDailyMissionVO)=> 
        {
            if (aDailyMissionVO.State == bDailyMissionVO.State)
            {
                return aDailyMissionVO.StaticData.order_num.CompareTo(bDailyMissionVO.StaticData.order_num);
            }
            else
            {
                return aDailyMissionVO.State.CompareTo(bDailyMissionVO.State);
            }
        });

        for(int k=0;k<tt.Count;k++)
        {
            // A mission with isFinishShow == 1 is listed only after its progress reaches
            // completion, so 4/5 is skipped and 5/5 is shown. Skipped missions add nothing to
            // missionTotalExp.
            if(tt[k].isFinishShow==1 && tt[k].ProgressNum<tt[k].CompletionNum)
            {
                continue;
            }
            dataSource.Add(tt[k]);
            var ListOutPut =tt[k].GetOutputs();

            for (int j = 0; j < ListOutPut.Count; j++)
            {
                if (ListOutPut[j].Name == LS.Str("ex_sc_item_name_900106"))
                {
                    // Number is parsed as an integer here, and only outputs that match the
                    // localized experience item name are counted.
                    missionTotalExp += int.Parse(ListOutPut[j].Number);
                }
            }
        }

        mGrid.SetItemData(dataSource, dailyMissionItem, Init);
        ShowProgressBar();

    }

    private void Init(GameObject obj, object data)
    {
        // Initialize runs before Init, so the row's widgets are cached and Init draws the row
        // immediately.
        DailyMissionItem item = ScriptManager.Instance.WrapperScriptBehaviour<DailyMissionItem>(obj);
        item.Initialize();

        item.Init(data as DailyMissionVO,this);

    }

    private void ShowProgressBar()
    {
        // Common value 1401 is read as a string. When it is non-empty and the player's level is at
        // least that value, the bar is shown full with a fixed message and no preview, and the
        // method returns early.
        string str = GlobalData.CommonValue.GetValue(1401);

        if (str != string.Empty && GlobalData.PlayerVo.Level >= int.Parse(str))
        {
            Label_expPercent.text = LS.Str("ex_sc_errorCode_tip_6415");
            Label_expTipName.text = LS.Str("tongyidengjixianshi") + GlobalData.PlayerVo.Level;
            Label_expTipExplain.text = string.Empty;
            progressBar_Exp.value = 1;
            progressBar.SetActive(true);
            return;
        }

        currentLevelExp = GlobalData.PlayerVo.Experience;
        currentLevelTotalExp = GlobalData.PlayerVo.UpgradeExp;

        // The pending mission experience is added to the experience already earned in the current
        // level before the preview is worked out.
        var totalExp = missionTotalExp + currentLevelExp;
        string currentLevel = null;
        var color = Util.Instance.GetStringColor(missionTotalExp.ToString(), ColorType.Unique);

        // This previews the level reached if all listed experience is claimed. Example: level 5,
        // 250 exp, 100 needed for level 5 and 120 for level 6. Step one gives level 6 with 150
        // left; the loop stops once the remainder fits the current level's need.
        if(totalExp > currentLevelTotalExp)
        {
            var level = GlobalData.PlayerVo.Level;
            // The loop also stops when GetLevelExp returns 0, which happens when player_level has
            // no row for that level, so the preview cannot run past the end of the table.
            for (; totalExp > GetLevelExp(level) && GetLevelExp(level) > 0; )
            {
                totalExp -= GetLevelExp(level);
                level++;
            }
            currentLevel = Util.Instance.GetStringColor(level.ToString(), ColorType.Unique);
            Label_expTipExplain.text = LS.StrFormat("ex_shengji_jingyanxianshi_2", color, currentLevel);
        }
        else
        {
            currentLevel = Util.Instance.GetStringColor(GlobalData.PlayerVo.Level.ToString(), ColorType.Unique);
            Label_expTipExplain.text = LS.StrFormat("ex_shengji_jingyanxianshi_1", color, currentLevel);
        }

        // The bar and its text show progress within the current level only, as Experience over
        // UpgradeExp, whatever the preview says.
        Label_expPercent.text = string.Format("{0}/{1}", currentLevelExp, currentLevelTotalExp);
        Label_expTipName.text = LS.Str("tongyidengjixianshi") + GlobalData.PlayerVo.Level;

        progressBar_Exp.value = currentLevelExp / (float)currentLevelTotalExp;
        progressBar.SetActive(true);
    }

    /// <summary>
    /// Returns the exp value of the player_level row for the given level, or 0 when no row exists.
    /// </summary>
    private int GetLevelExp(int level)
    {
        object obj = DATA.GetItemInFileById("player_level", level);
        if (obj == null)
            return 0;

        Player_levelData playerLevel = (Player_levelData)obj;
        return playerLevel.exp;
    }
}
