/*
 * Edits the gang notice. Show fills the input with the current notice when there is one. OK passes
 * the text through ChatFiltler, which masks with *, then sends the filtered text with the gang's
 * current icon id through CG_SET_INFO and closes.
 */
using UnityEngine;

public class GangNoticePanel : JallavanDialogBase
{
    UIButton okOnNotice;
    UIButton cancelOnNotice;
    UIInput noticeInput;

    UILabel cancelLabelNotice;
    UILabel okLabelNotice;


    protected override void Initialize()
    {
        okOnNotice = transform.Find("OKButton").GetComponent<UIButton>();
        cancelOnNotice = transform.Find("CancelButton").GetComponent<UIButton>();
        noticeInput = transform.Find("InputDesc").GetComponent<UIInput>();

        okLabelNotice = transform.Find("OKButton/Label").GetComponent<UILabel>();
        cancelLabelNotice = transform.Find("CancelButton/Label").GetComponent<UILabel>();

        okLabelNotice.text = LS.Str("common_ok");
        cancelLabelNotice.text = LS.Str("common_cancel");

        noticeInput.defaultText = LS.Str("gang_zuiduo20gezi");
        UIEventListener.Get(okOnNotice.gameObject).onClick = OnOkOnNoticeClick;
        UIEventListener.Get(cancelOnNotice.gameObject).onClick = Close;
    }

    protected override void Show()
    {
        base.Show();
        AudioManager.Play(AudioEnum.Audio_Tips_Window);

        var notice = GlobalData.GangDataMng.GetGangInfo().Notice;

        // An empty notice leaves the input with whatever value it last held.
        if (!string.IsNullOrEmpty(notice))
        {
            noticeInput.value = notice;
        }
    }

    void OnOkOnNoticeClick(GameObject go)
    {
        string str = noticeInput.value;

        GangMyVo gangMyVo = GlobalData.GangDataMng.GetGangInfo();

        string resultInfo = string.Empty;

        // The filtered text, not the raw input, is what gets sent.
        ChatFiltler.filter(str, out resultInfo, 1, false, false, "*");


        GangController.Instance.CG_SET_INFO(gangMyVo.IconId, resultInfo);
        Close();
    }
}
