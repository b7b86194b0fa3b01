/*
 * Shows a notice dialog that turns a JSON array of notices into a vertical list inside a scroll
 * view. NoticePanel.SetData clones the hidden NoticeItem template once per entry and attaches a
 * NoticeItem component. It places each clone from the position and Height of the clone before it.
 * Each NoticeItem fills its title and content labels and moves its divider line under the content.
 * It records that line's y as its Height, so the next entry's offset is only known after the
 * previous entry's SetData has run.
 */
using UnityEngine;
using System.Collections.Generic;
using SimpleJson;

public class NoticeItem : MonoBehaviour
{
    private Transform myTrans;
    private UILabel label_title;
    private UILabel label_content;
    private Transform sprite_line;
    public float Height;
    Vector3 tempVect = Vector3.zero;

    void Awake()
    {
        myTrans = transform;
        label_title = myTrans.FindChild("Label_Title").GetComponent<UILabel>();
        label_content = myTrans.FindChild("Label_Content").GetComponent<UILabel>();
        sprite_line = myTrans.FindChild("Sprite_Line");
    }
	
    /// <summary>
    /// Expects the object to have "title" and "content" keys. The divider is placed at the content
    /// label's y minus its height, and that same y becomes Height.
    /// </summary>
    internal void SetData(JsonObject jsonData)
    {
        label_title.text = jsonData["title"].ToString();
        label_content.text = jsonData["content"].ToString();
        tempVect = sprite_line.transform.localPosition;
        tempVect.y = label_content.transform.localPosition.y - label_content.height;
        sprite_line.localPosition = tempVect;
        this.Height = tempVect.y;
    }
}



/// <summary>
/// 公告面板
/// </summary>
[CustomLuaClass]
public class NoticePanel : DomamolDialogBase
{

    private GameObject button_certain;
    private UIScrollView scrollview;
    private GameObject sprite_mask;
    private GameObject noticeItem;
    /// <summary>
    /// Holds the items built by the latest SetData, in order, so each one can read the position of
    /// the entry before it.
    /// </summary>
    private List<NoticeItem> controls = new List<NoticeItem>();


    protected override void Initialize()
    {
        base.Initialize();

        button_certain = Find("Button_Certain") as GameObject;
        scrollview = Find("Scroll View") as UIScrollView;
        noticeItem = Find("NoticeItem") as GameObject;

        (Find("CommonWindow/Label_Title") as UILabel).text = LS.Str("notice_title");
        (Find("Button_Certain/Label") as UILabel).text = LS.Str("common_ok");

        // Assigning with = rather than += replaces any click handler already on the button.
        UIEventListener.Get(button_certain).onClick = OnClickClose;
    }

    private void OnClickClose(GameObject go)
    {
        Close();
        SDKLogData.ActCompleted(SDKActLogType.LoginNotice, SDKActLogType.GetNameByType(SDKActLogType.LoginNotice));
    }


    public void SetData(JsonArray datas)
    {
        // Clearing first keeps controls[i - 1] pointing at the item made in this same pass.
        controls.Clear();
        int count = datas.Count;
        Vector3 pos = Vector3.zero;
        for (int i = 0; i < count; i++)
        {
            GameObject go = NGUITools.AddChild(scrollview.gameObject, noticeItem);
            go.SetActive(true);
            NoticeItem control = go.AddComponent<NoticeItem>();

            // Adds the previous item's Height, the divider y, to that item's y. For example, if
            // the first item is at 0 with Height -120, the second goes to -120; if the second then
            // has Height -80, the third goes to -200.
            pos.y = i == 0 ? 0 : controls[i - 1].transform.localPosition.y + controls[i - 1].Height;
            control.transform.localPosition = pos;

            control.SetData(datas[i] as JsonObject);
            controls.Add(control);
        }

        scrollview.ResetPosition();
        SDKLogData.ActStart(6, SDKActLogType.GetNameByType(6));
    }

}
