/*
 * List item for the salary reminder panel. Each row's data is a city id, shown as a formatted line
 * with that city's name. The row's button closes the parent panel and broadcasts
 * MoveToCityDirectly with the id.
 */
using UnityEngine;

public class CitySalaryRemindItem : BaseCustomItem
{
    int id;
    UILabel lblContent;
    UILabel lblBtn;
    UIButton btnGoTo;

    public CityWarSalaryRemindPanel ParControl;

    public CitySalaryRemindItem()
        : base()
    {

    }

    protected override void Awake()
    {
        base.Awake();
        this.lblContent = this.transform.FindChild("Label").GetComponent<UILabel>();
        btnGoTo = transform.FindChild("Button").GetComponent<UIButton>();
        lblBtn = transform.FindChild("Button/Label").GetComponent<UILabel>();
        lblBtn.text = LS.Str("button_qw");
        UIEventListener.Get(btnGoTo.gameObject).onClick = OnClickGoto;
    }

    private void OnClickGoto(GameObject go)
    {
        // id stays 0 until data is set, so a click on a row without data does nothing.
        if (id > 0)
        {
            ParControl.Close();
            Messenger.Broadcast<int>(EventName.CitySystemModuleEvent.MoveToCityDirectly.ToString(), id);
        }
    }

    public override void OnSetItemData(int index, object obj)
    {
        base.OnSetItemData(index, obj);
        // With null data the previous id and text are kept.
        if (obj == null)
            return;

        id = (int)obj;
        this.lblContent.text = string.Format(LS.StrWithCharp("city_war_cssstx_info"), GlobalData.CitySystemVo.CityDictionary[id].BaseData.name);
    }
}
