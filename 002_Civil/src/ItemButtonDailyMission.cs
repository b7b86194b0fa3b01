/*
 * Shows a hint sprite on a button only when the daily mission manager reports a claimable reward
 * and the DailyMission function is open. The check runs once in Awake and again on every
 * DAILY_MISSION_UPDATE, and OnDestroy unsubscribes.
 */
using UnityEngine;

public class ItemButtonDailyMission : MonoBehaviour
{
    private GameObject goHint;
    private bool isOpen = false;
    void Awake()
    {
        goHint = transform.Find("SpriteHint").gameObject;

        Messenger.AddListener(MissionEvent.DAILY_MISSION_UPDATE.ToString(), GC_FINISH_DAILY_MISSION);

        GC_FINISH_DAILY_MISSION();
    }

    /// <summary>
    /// Caches only a true result: once the function is open it is never queried again, while a
    /// false result is asked for again on each read.
    /// </summary>
    private bool IsOpen
    {
        get
        {
            if (!isOpen)
            {
                isOpen = GlobalData.FunctionOpenVO.GetState(Civil.Data.EFunctions.DailyMission);
            }
            return isOpen;
        }
    }

    void  GC_FINISH_DAILY_MISSION()
    {
        bool isCan = GlobalData.DailyMissionMng.HasCanGetRewardMission && IsOpen;
        goHint.SetActive(isCan);
    }

    void OnDestroy()
    {
        Messenger.RemoveListener(MissionEvent.DAILY_MISSION_UPDATE.ToString(), GC_FINISH_DAILY_MISSION);
    }
}
