/*
 * A reminder dialog for city revenue. Each Show plays a tip sound. When revenue entries exist, it
 * clones the salary item template under the panel and attaches a CitySalaryRemindItem pointing
 * back to this panel. It then hands the revenue list and that clone to the CustomList grid.
 */
using UnityEngine;




public class CityWarSalaryRemindPanel : JallavanDialogBase
{

    CustomList spriteGrid;
    /// <summary>
    /// 俸禄预览Item
    /// </summary>
    GameObject salaryItem;

    protected override void Initialize()
    {
        base.Initialize();
        allowMaskClick = true;
        spriteGrid = this.Find("Grid") as CustomList;
        salaryItem = this.Find("SalaryItem") as GameObject;
        (Find("Label_Tip1") as UILabel).text = LS.Str("city_war_cssstx");
    }


    protected override void Show()
    {
        base.Show();
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        //init
        if (salaryItem == null) { return; }
        // Show returns early when there is no city data or no revenue entry, leaving the grid
        // without data.
        if (GlobalData.CitySystemVo == null || GlobalData.CitySystemVo.RevenuesList.Count == 0)
        {
            return;
        }
        GameObject item = NGUITools.AddChild(base.gameObject, salaryItem);
        item.SetActive(true);
        // The clone gets its behaviour component here and a back reference to this panel as
        // ParControl.
        CitySalaryRemindItem _item = item.AddComponent<CitySalaryRemindItem>();
        _item.ParControl = this;
        spriteGrid.SetData(GlobalData.CitySystemVo.RevenuesList, item);
    }

    protected override void Dispose()
    {
    }
}
