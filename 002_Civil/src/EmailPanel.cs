/*
 * Lists the player's emails and opens one in a content pane. Initialize caches the widgets, sets
 * up the content controller and builds rows from the email manager, newest first. OnPushEmail adds
 * a row at runtime, and OnDeleteEmail either removes a row or refreshes it. Both keep emailDic and
 * the grid's children in step and update the "no email" hint.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using Civil.Data.Email;

public class EmailPanel : JallavanDialogBase
{
    private GameObject emailsContainer;
    private GameObject transPanelEmailContent;
    private UIButton transBtnClose;
    private UILabel labelNullHint;
    private UILabel labelTitle;
    private GameObject panelEmailContent;

    /// <summary>
    /// Maps an email Guid to its row transform. It is the only index used to find rows for
    /// refreshing and removal, and to skip emails that are already listed.
    /// </summary>
    private Dictionary<long,Transform> emailDic;

    protected override void Initialize()
    {
        base.Initialize();

        transPanelEmailContent = Find("PanelEmailContent") as GameObject;
        transBtnClose = Find("Button_Back") as UIButton;
        emailsContainer = Find("Grid") as GameObject;
        labelNullHint = Find("LabelNullHint") as UILabel;
        labelTitle = Find("Label_Title") as UILabel;

        labelNullHint.text = LS.Str("email_null_hint");
        labelTitle.text = LS.Str("email_title");

        panelEmailContent = Find("PanelEmailContent") as GameObject;
        // The controller is given this panel before its Initialize runs.
        EmailContentControl ecc =  panelEmailContent.AddComponent<EmailContentControl>();
        ecc.panel = this;
        ecc.Initialize();

        // The content pane stays hidden until ReadEmail shows it.
        transPanelEmailContent.SetActive(false);

        UIEventListener.Get(transBtnClose.gameObject).onClick = OnCloseEmailModule;

        emailDic = new Dictionary<long, Transform>();
        OnInitEmail();
    }

    protected override void OnEnable()
    {
        base.OnEnable();
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
    }

    /// <summary>
    /// The id must already have a row, because both branches index emailDic directly and would
    /// throw otherwise. When the manager no longer knows the email, its row is removed; otherwise
    /// the row is redrawn from current data.
    /// </summary>
    public void OnDeleteEmail(long id)
    {
        EmailData data = GlobalData.EmailMng.GetEmailById(id);
        if (null == data)
        {
            transPanelEmailContent.SetActive(false);
            transPanelEmailContent.GetComponent<EmailContentControl>().DeleteGoods();
            Destroy(emailDic[id].gameObject);
            emailsContainer.GetComponent<UIGrid>().RemoveChild(emailDic[id]);
            emailDic.Remove(id);

            // The hint appears once the last row is gone.
            labelNullHint.gameObject.SetActive(emailDic.Count == 0);
        }
        else
        {
            emailDic[id].GetComponent<EmailItem>().UpdateUI();
        }
    }

    void OnCloseEmailModule(GameObject go)
    {
        Close();
    }

    public void OnPushEmail(object id, object removedId)
    {
        // Both arguments are unboxed to long, so callers must pass boxed long values; a boxed int
        // would throw InvalidCastException.
        EmailData tmp = GlobalData.EmailMng.GetEmailById((long)id);

        string winName = System.IO.Path.GetFileNameWithoutExtension(ResPath.EmailItem);
        GameObject go = ResourceLoader.Instantiate(ResPath.EmailItem,emailsContainer);
            
        EmailItem item = go.AddComponent<EmailItem>();
        item.Properties = tmp;
        item.UpdateUI();
        go.name = tmp.Guid.ToString();

        UIEventListener.Get(go).onClick = ReadEmail;

        // Dictionary.Add throws if this Guid is already listed.
        emailDic.Add(tmp.Guid, go.transform);

        // A row for removedId is dropped only when one exists, so an id that is not listed is
        // ignored.
        if (emailDic.ContainsKey((long) removedId))
        {
            Destroy(emailDic[(long) removedId].gameObject);
            emailsContainer.GetComponent<UIGrid>().RemoveChild(emailDic[(long) removedId]);
            emailDic.Remove((long) removedId);
        }

        emailsContainer.GetComponent<UIGrid>().repositionNow = true;

        labelNullHint.gameObject.SetActive(emailDic.Count == 0);
    }

    public void OnInitEmail()
    {
        List<EmailData> data = GlobalData.EmailMng.GetEmails();
        labelNullHint.gameObject.SetActive(data.Count == 0);

        // Comparing b to a sorts in descending order. For example, dates 100, 300 and 200 become
        // 300, 200, 100, and the newest email gets the first row.
        data.Sort((aEmailData, bEmailData) => bEmailData.MillisecondDate.CompareTo(aEmailData.MillisecondDate));

        for (int i = 0; i < data.Count; i++)
        {
            EmailData tmp = data[i];
            // Emails that already have a row are skipped, so calling this again adds only the ones
            // that are new.
            if (emailDic.ContainsKey(tmp.Guid))
                continue;
            string winName = System.IO.Path.GetFileNameWithoutExtension(ResPath.EmailItem);
            GameObject go = ResourceLoader.Instantiate(ResPath.EmailItem,emailsContainer);
            EmailItem item = go.AddComponent<EmailItem>();
            item.Properties = tmp;
            item.UpdateUI();
            item.CheckDate();
            go.name = tmp.Guid.ToString();
            UIEventListener.Get(go).onClick += ReadEmail;
            emailDic.Add(tmp.Guid,go.transform);
        }

        emailsContainer.GetComponent<UIGrid>().repositionNow = true;
        AfterComplete();
    }

    void ReadEmail(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        EmailData tmp = go.GetComponent<EmailItem>().Properties;

        // The content pane is filled and shown for the tapped row's email.
        transPanelEmailContent.GetComponent<EmailContentControl>().Show(tmp);

        // Only unread emails send the controller request with flag 1, so reopening an email that
        // was already read just shows it again.
        if (tmp.State == EmailState.Unread)
        {
            EmailController.Instance.CG_EMAIL_DELETE(tmp.Guid, 1);
        }
    }
}
