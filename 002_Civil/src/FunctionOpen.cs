/*
 * Shows which main-screen functions are unlocked by tinting their buttons. BindScripts attaches a
 * FunctionOpenItem to eleven bottom and two top buttons, parses the function table and binds each
 * Big-type entry to a button by ID. When the fog of war finishes its first reveal, InitPositions
 * sets every button's tint and caches the open ones. After that, a check request, guide
 * completion, level-up or main-mission completion runs CheckOpen. CheckOpen queues an open on
 * bound buttons whose data is open and sends the PvP and gang state requests the first time those
 * functions are available.
 */
using Civil.Data;
using UnityEngine;

public class FunctionOpen : WindowControl
{
	/// <summary>
	/// These flags are static, so after the first request they stay false for every later
	/// FunctionOpen in the process.
	/// </summary>
	private static bool isOpenPvp = true;
    private static bool isOpenGang = true;
    
    public FunctionOpenItem[] BottomItems;
    public FunctionOpenItem[] TopItems;
    public FunctionOpenItem[] RightItems;
    public FunctionOpenItem[] LeftItems;

    public override void Initialize()
    {
        Messenger.AddListener("fo_need_check_function_open", CheckOpen);
        Messenger.AddListener("bm_fog_of_war_first_time", OnGCLogin);
        Messenger.AddListener(EventName.NewGuideEvent.FinishAll.ToString(), CheckOpen);
        Messenger.AddListener<bool>(RoleEvent.PLAYER_EXP_CHANGED.ToString(), OnLevelup);
        Messenger.AddListener<int>(EventName.MissionEvent.CurrentMainMissionFinish.ToString(), OnMainMissionFinish);

        BindScripts();
    }

    void BindScripts()
    {
        // Array positions are fixed because BindDataAndBtn assigns data by these indexes;
        // reordering here needs matching changes there.
        BottomItems = new FunctionOpenItem[11];
        BottomItems[0] = (Find("ButtonBag") as GameObject).GetIfNotAdd<FunctionOpenItem>();
        BottomItems[1] = (Find("ButtonGeneral") as GameObject).GetIfNotAdd<FunctionOpenItem>();
        BottomItems[2] = (Find("ButtonCard") as GameObject).GetIfNotAdd<FunctionOpenItem>();
        BottomItems[3] = (Find("ButtonGang") as GameObject).GetIfNotAdd<FunctionOpenItem>();
        BottomItems[4] = (Find("ButtonRankList") as GameObject).GetIfNotAdd<FunctionOpenItem>();
        BottomItems[5] = (Find("ButtonStoneMatrix") as GameObject).GetIfNotAdd<FunctionOpenItem>();
        BottomItems[6] = (Find("ButtonPK") as GameObject).GetIfNotAdd<FunctionOpenItem>();
        BottomItems[7] = (Find("ButtonGrowMission") as GameObject).GetIfNotAdd<FunctionOpenItem>();
        BottomItems[8] = (Find("ButtonCardMystery") as GameObject).GetIfNotAdd<FunctionOpenItem>();
        BottomItems[9] = (Find("ButtonHomestead") as GameObject).GetIfNotAdd<FunctionOpenItem>();
        BottomItems[10] = (Find("ButtonContest") as GameObject).GetIfNotAdd<FunctionOpenItem>();



        TopItems = new FunctionOpenItem[2];

        TopItems[0] = (Find("ButtonActivity") as GameObject).GetIfNotAdd<FunctionOpenItem>();
        TopItems[1] = (Find("ButtonDailyMission") as GameObject).GetIfNotAdd<FunctionOpenItem>(); 

        RightItems = new FunctionOpenItem[0];
        LeftItems = new FunctionOpenItem[0];
        
        GlobalData.FunctionOpenVO.ParseXml();
        var functions = GlobalData.FunctionOpenVO.Functions;
        for (int i = 0; i < functions.Count; i++)
        {
            // Only big functions get bound to buttons. Every other type is skipped.
            if (functions[i].type != Civil.Data.FunctionOpenVO.Type.Big)
            {
                continue;
            }
            BindDataAndBtn(functions[i]);
        }
    }

    private void InitPositions()
    {
        // Every tier is processed, but Left and Right are empty, so only Top and Bottom change.
        SetPosition(TopItems, (byte)PositionType.Top);
        SetPosition(BottomItems, (byte)PositionType.Bottom);
        SetPosition(LeftItems, (byte)PositionType.Left);
        SetPosition(RightItems, (byte)PositionType.Right);
    }

    /// <summary>
    /// Decides each tint from membership in CachedOpenFunctions instead of Properties.Open, and
    /// adds nothing to the cache.
    /// </summary>
    private void SetPositionWithCache(FunctionOpenItem[] items, byte location)
    {
        for (int i = 0; i < items.Length; i++)
        {
            items[i].Location = location;
            if (items[i].Properties == null)
            {
                items[i].SetIconOpenState();
                continue;
            }

            var list = GlobalData.FunctionOpenVO.CachedOpenFunctions;

            if (list.Contains(items[i].Properties))
            {
                items[i].SetIconOpenState();
            }
            else
            {
                items[i].SetIconUnopenState();
            }
        }
    }

    private void SetPosition(FunctionOpenItem[] items, byte location)
    {
        for (int i = 0; i < items.Length; i++)
        {
            items[i].Location = location;
            // A button with no bound data is always shown unlocked.
            if (items[i].Properties == null)
            {
                items[i].SetIconOpenState();
                continue;
            }
            if (items[i].Properties.Open)
            {
                items[i].SetIconOpenState();
                // Open buttons are recorded in the shared cache that SetPositionWithCache reads.
                GlobalData.FunctionOpenVO.CachedOpenFunctions.Add(items[i].Properties);
            }
            else
            {
                items[i].SetIconUnopenState();
            }
        }
    }

	/// <summary>
	/// 绑定数据到对应的按钮上
	/// </summary>
    private void BindDataAndBtn(FunctionOpenVO functionVo)
    {
        // IDs 3, 5, 9 and 12, and any ID not listed, bind nothing. Example: ID 4 goes to
        // BottomItems[8] (ButtonCardMystery) and ID 10 to TopItems[1] (ButtonDailyMission).
        // ButtonBag and ButtonActivity never receive data here, so SetPosition shows them
        // unlocked.
        switch (functionVo.ID)
        {
            case 1:
                Debug.Log(BottomItems[1]);
                BottomItems[1].Properties = functionVo;
                break;
            case 2:
                BottomItems[2].Properties = functionVo;
                break;
            case 3:
                // 静态军队
                break;
            case 4:
                BottomItems[8].Properties = functionVo;
                break;
            case 5:
                // 静态炉子
                break;
            case 6:
                BottomItems[6].Properties = functionVo;
                break;
            case 7:
                BottomItems[3].Properties = functionVo;
                break;
            case 8:
                BottomItems[4].Properties = functionVo;
                break;
            case 9:
                // 静态家族战
                break;
            case 10:
                TopItems[1].Properties = functionVo;
                break;
            case 11:
                BottomItems[7].Properties = functionVo;
                break;
            case 12:
                // 静态摧毁
                break;
            case 13:
                BottomItems[9].Properties = functionVo;
                break;
            case 16:
                BottomItems[5].Properties = functionVo;
                break;
            case 23:
                BottomItems[10].Properties = functionVo;
                break;

        }
    }

    /// <summary>
    /// Queues Open for each bound button whose data reports open. This happens on every call,
    /// including for buttons already opened, so each call adds their data to the cache again.
    /// Unbound buttons are skipped.
    /// </summary>
    private void CheckOpen()
    {
        for (int i = 0; i < TopItems.Length; i++)
        {
            if (TopItems[i].Properties == null)
            {
                continue;
            }
            if (TopItems[i].Properties.Open)
            {
                TopItems[i].Open();
            }
        }
        

        for (int i = 0; i < BottomItems.Length; i++)
        {
            if (BottomItems[i].Properties == null)
            {
                continue;
            }
            if (BottomItems[i].Properties.Open)
            {
                BottomItems[i].Open();
            }
        }
        

        for (int i = 0; i < LeftItems.Length; i++)
        {
            if (LeftItems[i].Properties == null)
            {
                continue;
            }
            if (LeftItems[i].Properties.Open)
            {
                LeftItems[i].Open();
            }
        }
        

        for (int i = 0; i < RightItems.Length; i++)
        {
            if (RightItems[i].Properties == null)
            {
                continue;
            }
            if (RightItems[i].Properties.Open)
            {
                RightItems[i].Open();
            }
        }

        // Each request goes out at most once per process: only when the function is open and its
        // static flag is still set.
        if (GlobalData.FunctionOpenVO.GetState(EFunctions.Pvp) && isOpenPvp)
        {
            QualifyingModel.Instance.CG_QUALIFYING_STATE();
            isOpenPvp = false;
        }

        if (GlobalData.FunctionOpenVO.GetState(EFunctions.Gang) && isOpenGang)
        {
            GangController.Instance.CG_GET_GANG_WAR_STATE();
            isOpenGang = false;
        }
    }

    /// <summary>
    /// Ignores experience changes whose flag is false; only a true value triggers CheckOpen.
    /// </summary>
    private void OnLevelup(bool levelup)
    {
        if (!levelup)
        {
            return;
        }
        CheckOpen();
    }

    /// <summary>
    /// The fog-of-war first-time event is what sets the initial button tints.
    /// </summary>
    private void OnGCLogin()
    {

        InitPositions();
    }

    /// <summary>
    /// Removes all five listeners registered in Initialize.
    /// </summary>
    public override void Dispose()
    {
        Messenger.RemoveListener("bm_fog_of_war_first_time", OnGCLogin);
        Messenger.RemoveListener(EventName.NewGuideEvent.FinishAll.ToString(), CheckOpen);
        Messenger.RemoveListener<bool>(RoleEvent.PLAYER_EXP_CHANGED.ToString(), OnLevelup);
        Messenger.RemoveListener("fo_need_check_function_open", CheckOpen);
        Messenger.RemoveListener<int>(EventName.MissionEvent.CurrentMainMissionFinish.ToString(), OnMainMissionFinish);
    }

    private void OnMainMissionFinish(int id)
    {
        CheckOpen();
    }
}
