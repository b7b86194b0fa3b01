using UnityEngine;

/// <summary>
/// The hint on the main screen's growth mission button: shown while a growth mission waits for its
/// reward to be taken and the function is open.
/// </summary>
public class ItemButtonGrowMission : MonoBehaviour
{
    private GameObject goHint;

    void Awake()
    {
        goHint = transform.Find("SpriteHint").gameObject;

        Messenger.AddListener(MissionEvent.GROW_MISSION_UPDATE.ToString(), UpdateHint);

        UpdateHint();
    }

    void UpdateHint()
    {
        goHint.SetActive(GlobalData.GrowMissionMng.HasCanGetRewardMission && GlobalData.FunctionOpenVO.GetState(Civil.Data.EFunctions.GrowMission));
    }

    void OnDestroy()
    {
        Messenger.RemoveListener(MissionEvent.GROW_MISSION_UPDATE.ToString(), UpdateHint);
    }
}
