using Civil.Data.House;
using UnityEngine;

/// <summary>
/// The homestead screen's touch layer over the farm scene. A touch is handed to the scene
/// (HouseManager picks the plot under it); a touch on a plot whose crop is ripe harvests it.
/// </summary>
public class HouseSceneUI : MonoBehaviour
{
    private HouseUIModule houseUIModule;

    public void SetHouseUIModule(HouseUIModule module)
    {
        houseUIModule = module;
        UIEventListener.Get(gameObject).onClick = OnSceneClick;
        Messenger.AddListener<int>(HouseEvent.groundClick, OnGroundClick);
    }

    void OnDestroy()
    {
        if (houseUIModule != null)
        {
            Messenger.RemoveListener<int>(HouseEvent.groundClick, OnGroundClick);
        }
    }

    void OnSceneClick(GameObject go)
    {
        Messenger.Broadcast<Vector3>(HouseEvent.clickScene, UICamera.lastTouchPosition);
    }

    void OnGroundClick(int location)
    {
        if (location < 0)
        {
            return;
        }
        HouseGroundVO vo = GlobalData.HouseVO.GetHouseGround(location);
        if (vo != null && vo.state == HouseGroudState.Planted && vo.plantVO != null
            && vo.plantVO.matureStamp <= TimeManager.Instance.ServerTimeNow)
        {
            // The server numbers plots from 1, the panel from 0.
            HouseModel.Instance.CG_CG_RECEIVE_PLANT(location + 1);
        }
    }
}
