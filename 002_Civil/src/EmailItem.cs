/*
 * Binds one row of the email list to an EmailData. Initialize caches the row's sprites and labels
 * once. UpdateUI, which initializes on demand, writes title, date, sender, icon and unread marker,
 * and CheckDate colours the date when the email is close to expiry.
 */
using UnityEngine;
using Civil.Data.Email;

public class EmailItem : WindowControl
{
    //attach EmailItemPrefab
     
    bool awaked = false;
    UISprite spriteTip;
    UISprite spriteIconBag;
    UISprite spriteIconEmail;
    UILabel labelTitle;
    UILabel labelDate;
    UILabel labelAddresser;

    public EmailData Properties;

    public override void Initialize()
    {
        // The awaked flag makes a second call return early, so the base initialization and the
        // lookups run once.
        if (awaked)
            return;
        base.Initialize();
        spriteIconEmail = transform.Find("SpriteIconBG/SpriteIconEmail").GetComponent<UISprite>();
        spriteIconBag = transform.Find("SpriteIconBG/SpriteIconBag").GetComponent<UISprite>();
        spriteTip = transform.Find("SpriteTip").GetComponent<UISprite>();

        labelTitle = transform.Find("LabelTitle").GetComponent<UILabel>();
        labelDate = transform.Find("LabelDate").GetComponent<UILabel>();
        labelAddresser = transform.Find("LabelAddresserValue").GetComponent<UILabel>();

        UILabel labelSender = transform.FindChild("LabelAddresserTitle").GetComponent<UILabel>();
        labelSender.text = LS.Str("email_sender");

        awaked = true;
    }

    public void UpdateUI()
    {
        if (!awaked)
            Initialize();
        // Alpha switches between the two icons: emails with attached goods show the bag and the
        // others show the envelope.
        spriteIconEmail.alpha = Properties.Goods.Count > 0? 0 : 1;
        spriteIconBag.alpha = Properties.Goods.Count > 0 ? 1 : 0;
        labelTitle.text = Properties.Title;
        labelDate.text = Properties.SendDate;
        labelAddresser.text = Properties.Addresser;
        // The marker is visible only while the email is unread, so calling UpdateUI again after it
        // is read hides it.
        spriteTip.gameObject.SetActive(Properties.State == EmailState.Unread);
    }

    public void CheckDate()
    {
        // A RemainDay of 0 or 1 turns the date red.
        if (Properties.RemainDay<2)
        {
            labelDate.color = Color.red;
        }
    }
}
