/*
 * Help dialog for the ranking screen: it fills a title and five instruction labels with localized
 * text, and the back button plays a sound before closing. Because allowMaskClick is set, a click
 * on the mask can also dismiss it.
 */
using UnityEngine;

public class RankHelpPanel : JallavanDialogBase
{
    UIButton closeBtn;

    protected override void Initialize()
    {
        base.Initialize();

        this.allowMaskClick = true;

        (Find("Label1") as UILabel).text = LS.Str("ranking_instrution_1");
        (Find("Label2") as UILabel).text = LS.Str("ranking_instrution_2");
        (Find("Label3") as UILabel).text = LS.Str("ranking_instrution_3");
        (Find("Label4") as UILabel).text = LS.Str("ranking_instrution_4");
        (Find("Label5") as UILabel).text = LS.Str("ranking_instrution_5");
        (Find("titleLabel") as UILabel).text = LS.Str("ranking_playing_instrution");  

        closeBtn = Find("Button_Back") as UIButton;
        // Plain assignment, not +=, so this handler replaces any click handler already on the back
        // button.
        UIEventListener.Get(closeBtn.gameObject).onClick = OnClickHelp;
    }

    private void OnClickHelp(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        Close();
    }

}
