using UnityEngine;

/// <summary>
/// 等级不足提示: the level the next city group needs to be explored, beside the player's.
/// </summary>
public class NoLevelTipPanel : JallavanDialogBase
{
    private UILabel lblTip;

    protected override void Initialize()
    {
        base.Initialize();
        allowMaskClick = true;
        lblTip = Find("Label_Tip") as UILabel;
        UIEventListener.Get((Find("Button_Back") as UIButton).gameObject).onClick = OnClickClose;
    }

    private void OnClickClose(GameObject go)
    {
        Close();
    }

    public void SetData()
    {
        CitySystemGroupVo group = GlobalData.CitySystemVo.NextGroup;
        int need = group != null ? group.BaseData.explore_level : 0;
        lblTip.text = LS.Str("file_cs_BigMapCityGroupEntity_3") + need + " (Lv " + GlobalData.PlayerVo.Level + ")";
    }
}
