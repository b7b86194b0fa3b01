/// <summary>
/// The homestead button's red dot: shown while a planted crop is ripe to harvest.
/// </summary>
public class RedTipsFarm : BaseRedTips
{
    protected override void Awake()
    {
        base.Awake();
        Messenger.AddListener(HouseEvent.updateHouseRedTips, OnUpdateRedTips);
        Messenger.AddListener(HouseEvent.netAllLandInfo, OnUpdateRedTips);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Messenger.RemoveListener(HouseEvent.updateHouseRedTips, OnUpdateRedTips);
        Messenger.RemoveListener(HouseEvent.netAllLandInfo, OnUpdateRedTips);
    }

    protected override void OnUpdateRedTips()
    {
        isOpen = isOpen || GlobalData.FunctionOpenVO.GetState(Civil.Data.EFunctions.Farm);
        goHint.SetActive(isOpen && GlobalData.HouseVO.CanGetPlant());
    }
}
