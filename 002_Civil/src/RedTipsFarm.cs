/// <summary>
/// The farm button's red dot: shown while a planted plot is ripe (HouseVO.CanGetPlant), refreshed
/// when the farm's land arrives (HouseEvent.updateHouseRedTips).
/// </summary>
public class RedTipsFarm : BaseRedTips
{
    protected override void Awake()
    {
        base.Awake();
        Messenger.AddListener(HouseEvent.updateHouseRedTips, OnUpdateRedTips);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Messenger.RemoveListener(HouseEvent.updateHouseRedTips, OnUpdateRedTips);
    }

    protected override void OnUpdateRedTips()
    {
        isOpen = isOpen || GlobalData.FunctionOpenVO.GetState(Civil.Data.EFunctions.Farm);
        goHint.SetActive(isOpen && GlobalData.HouseVO.CanGetPlant());
    }
}
