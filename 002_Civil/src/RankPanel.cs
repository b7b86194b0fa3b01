/*
 * Hosts the ranking window. It attaches a RankSingleControl to its own GameObject, and that
 * control builds and fills the ranking list. The panel listens for the CheckPlayerInfo and
 * LookPlayerInfo messages that RankSingleItem rows broadcast. It answers them by opening
 * RankSelectPanel or CheckRoleDetailsPanel above itself. Dispose removes both listeners.
 */
using UnityEngine;
[CustomLuaClass]
public class RankPanel : JallavanDialogBase
{
    private UIButton backBtn;
    private UILabel labelTitle;

    private RankSingleControl singleControl; 

    protected override void Initialize()
    {
        base.Initialize();

        singleControl = gameObject.GetIfNotAdd<RankSingleControl>();
        // The back-reference must be set before Initialize, because RankSingleControl.Initialize
        // looks up every widget through panel.Find.
        singleControl.panel = this;
        singleControl.Initialize();
        
        backBtn = Find("Button_Back") as UIButton;
        labelTitle = Find("Label_Title") as UILabel;

        labelTitle.text = LS.Str("rankinglist_title");

        UIEventListener.Get(backBtn.gameObject).onClick += OnClickBack;
        // The message name is the enum value's string form, so sender and listener only need to
        // agree on the RankEvent member.
        Messenger.AddListener(RankEvent.CheckPlayerInfo.ToString(), ShowPlayerInfo);
        Messenger.AddListener(RankEvent.LookPlayerInfo.ToString(), SetPlayerInfo);
    }

    protected override void Dispose()
    {
        Messenger.RemoveListener(RankEvent.CheckPlayerInfo.ToString(), ShowPlayerInfo);
        Messenger.RemoveListener(RankEvent.LookPlayerInfo.ToString(), SetPlayerInfo);
    }

    /// <summary>
    /// pageIndex is a rank type number such as 101 to 105, not a zero-based index;
    /// RankSingleControl.ShowPage subtracts 101.
    /// </summary>
    public void ShowPage(short pageIndex)
    {
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
        singleControl.ShowPage(pageIndex);
    }

    private void ShowPlayerInfo(object arg1,object arg2)
    {
        RankSelectPanel panel = WindowStack.Instance.OpenWindow(WindowResId.RankSelectPanel, this, false) as RankSelectPanel;
        // The arguments arrive in the order RankSingleItem.OnClickItem broadcasts them: the player
        // id as a long, then the player name as a string.
        panel.UpdateRankView((long)arg1, (string)arg2);
    }

    private void SetPlayerInfo(object playerId , object rankType)
    {
        CheckRoleDetailsPanel panel = WindowStack.Instance.OpenWindow(WindowResId.CheckRoleDetailsPanel, this, false) as CheckRoleDetailsPanel;
        // Receives the player id and the row's Type from RankSingleItem.OnLookPlayer; the casts
        // throw InvalidCastException if the boxed types differ.
        panel.SetRoleDetailsData((long)playerId,(int)rankType);
    }

    private void OnClickBack(GameObject go)
    {
        Close();
    }
}
