/*
 * Builds the achievement list from the grow-mission manager and rebuilds it whenever
 * GROW_MISSION_UPDATE is broadcast. Claimable missions come first, then unfinished ones. Each
 * group is sorted by order_num and then GUID, and the mission with the smallest positive show_num
 * is swapped to the front of its group. Unfinished missions whose predecessor is itself still
 * unfinished are left out. Each row is bound through Init, which wraps the prefab in an
 * AchievementItem and hands it this panel.
 */
using System.Collections;
using Civil.Data.Mission;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// 成就
/// </summary>
public class AchievementPanel : JallavanDialogBase
{
    private UIButton goBtnBack;
    private CustomItemList customList;


    /// <summary>
    /// Prefab path that CustomItemList uses for every row.
    /// </summary>
    public static string GrowMissionItem = "UI/Achievement/AchievementItem";


    protected override void Initialize()
    {
        base.Initialize();

        customList = Find("CustomList") as CustomItemList;
        goBtnBack = Find("Button_Back") as UIButton;

        (Find("Label_Title") as UILabel).text = LS.Str("growmission_title");
        UIEventListener.Get(goBtnBack.gameObject).onClick = base.Close;

        // This listener is removed again in Dispose.
        Messenger.AddListener(MissionEvent.GROW_MISSION_UPDATE.ToString(), GROW_MISSION_UPDATE);

        StartCoroutine(StartUpdateList());
    }
    protected override void OnEnable()
    {
        base.OnEnable();
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
    }
    IEnumerator StartUpdateList()
    {
        // The first build waits one frame before running.
        yield return null;
        GROW_MISSION_UPDATE();
    }

    protected override void Dispose()
    {
        base.Dispose();
        Messenger.RemoveListener(MissionEvent.GROW_MISSION_UPDATE.ToString(), GROW_MISSION_UPDATE);
    }

    private void GROW_MISSION_UPDATE()
    {
        List<object> list = new List<object>();

        Dictionary<int, GrowMissionVO> dic = GlobalData.GrowMissionMng.RewardMissions;
        Dictionary<int, GrowMissionVO> dicUnfinished = GlobalData.GrowMissionMng.UnfinishedMissions;

        List<GrowMissionVO> listTemp = dic.Values.ToList<GrowMissionVO>();
        // Ties on order_num fall back to GUID, so the order stays the same between rebuilds.
        listTemp.Sort((growMissionVOa, bgrowMissionVO) =>
        {
            if (growMissionVOa.order_num == bgrowMissionVO.order_num)
            {
                return growMissionVOa.GUID.CompareTo(bgrowMissionVO.GUID);
            }
            else
            {
                return growMissionVOa.order_num.CompareTo(bgrowMissionVO.order_num);
            }
        });

        var minRomand = 0;
        var index = -1;
        // Finds the first index holding the smallest positive show_num; zero and negative values
        // are skipped. For show_num values [0, 3, 1] the pick is index 2, which is then swapped
        // with index 0 to give [1, 3, 0].
        for (int i = 0, count = listTemp.Count; i < count; i++)
        {
            if (listTemp[i].show_num <= 0)
            {
                continue;
            }
            if (minRomand == 0 || listTemp[i].show_num < minRomand)
            {
                minRomand = listTemp[i].show_num;
                index = i;
            }
        }

        // No swap happens when no positive show_num exists or the pick is already first. The swap
        // moves the old first item into the picked slot, out of sort order.
        if (minRomand != 0 && index > 0)
        {
            var targetItem = listTemp[0];
            listTemp[0] = listTemp[index];
            listTemp[index] = targetItem;
        }

        List<GrowMissionVO> listUnfinished = dicUnfinished.Values.ToList<GrowMissionVO>();
        listUnfinished.Sort((a, b) =>
        {
            if (a.order_num == b.order_num)
            {
                return a.GUID.CompareTo(b.GUID);
            }
            else
            {
                return a.order_num.CompareTo(b.order_num);
            }
        });

        minRomand = 0;
        index = -1;
        for (int i = 0, count = listUnfinished.Count; i < count; i++)
        {
            if (listUnfinished[i].show_num <= 0)
            {
                continue;
            }
            if (minRomand == 0 || listUnfinished[i].show_num < minRomand)
            {
                minRomand = listUnfinished[i].show_num;
                index = i;
            }
        }

        if (minRomand != 0 && index > 0)
        {
            var targetItem = listUnfinished[0];
            listUnfinished[0] = listUnfinished[index];
            listUnfinished[index] = targetItem;
        }

        for (int i = 0; i < listTemp.Count; i++)
        {
            list.Add(listTemp[i]);
        }
        for (int i = 0; i < listUnfinished.Count; i++)
        {
            // A mission is listed only if it has no predecessor (0) or its predecessor is not
            // among the unfinished missions.
            if (listUnfinished[i].prevTaskId == 0 || !dicUnfinished.ContainsKey(listUnfinished[i].prevTaskId))
            {
                list.Add(listUnfinished[i]);
            }
        }

        customList.SetItemData(list, GrowMissionItem, Init);
        Messenger.Broadcast(MissionEvent.UPDATE_GROW_MISSION.ToString());
    }
    private void Init(GameObject obj, object data)
    {
        // Initialize runs before OnSetItemData because UpdateUI uses the widgets that Initialize
        // looks up.
        AchievementItem item = SingletonMono<ScriptManager>
            .Instance.WrapperScriptBehaviour<AchievementItem>(obj, string.Empty);
        item.Initialize();
        item.OnSetItemData(data, this);
    }
}
