/// <summary>
/// The gang button's red dot (the main screen's gang button, the gang screen's apply-list button):
/// shown while the player's gang has applications waiting (GangMyVo.HasApply), refreshed whenever
/// the gang or its apply list arrives (GangGetApplys).
/// </summary>
public class RedTipsGang : BaseRedTips
{
    protected override void Awake()
    {
        base.Awake();
        Messenger.AddListener(GangEvent.GangGetApplys.ToString(), OnUpdateRedTips);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Messenger.RemoveListener(GangEvent.GangGetApplys.ToString(), OnUpdateRedTips);
    }

    protected override void OnUpdateRedTips()
    {
        isOpen = isOpen || GlobalData.FunctionOpenVO.GetState(Civil.Data.EFunctions.Gang);
        goHint.SetActive(isOpen && GlobalData.GangDataMng.HasGang() && GlobalData.GangDataMng.GetGangInfo().HasApply);
    }
}
