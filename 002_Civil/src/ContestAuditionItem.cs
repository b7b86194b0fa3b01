/*
 * One player entry in a contest audition list. Initialize caches the frame, icon and two labels
 * and routes clicks on the whole object to ChenkInfoOrBattle. SetItemData must run before any
 * click, because the handler reads the stored item data. The local player's entry gets the b frame
 * and Unique coloring; other players get the a frame and ThinYellow. Clicking your own entry opens
 * the battle lineup while the next knockout fight time is still ahead and otherwise shows an error
 * tooltip; clicking another player opens that player's role details.
 */
using UnityEngine;
using Civil.Data.Scene;

public class ContestAuditionItem : WindowControl
{
    private UISprite SpriteFrame;

    private UISprite SpriteIcon;
    private UILabel lblServerName;
    private UILabel lblPlayerName;

    public ContestAuditionPanel contestAuditionPanel;

    private ContestItemData itemData;

    private int contestType;

    public override void Initialize()
    {
        base.Initialize();
        SpriteFrame = this.transform.Find("SpriteFrame").GetComponent<UISprite>();
        SpriteIcon = this.transform.Find("SpriteIcon").GetComponent<UISprite>();
        lblServerName = this.transform.Find("ServerName").GetComponent<UILabel>();
        lblPlayerName = this.transform.Find("PlayerName").GetComponent<UILabel>();

        UIEventListener.Get(gameObject).onClick = ChenkInfoOrBattle;
    }
    public void SetItemData(ContestItemData data,int _contestType)
    {
        // Null data leaves the earlier contents and the stored item data unchanged.
        if(null==data)
        {
            return;
        }
        itemData = data;
        contestType = _contestType;
        SpriteIcon.spriteName = Util.Instance.GetPlayerIcon(itemData.icondId);

        // The explicit cast requires PlayerVo to be a ScenePlayerVO at runtime; otherwise it
        // throws.
        long playerId = ((ScenePlayerVO)GlobalData.PlayerVo).playerId;

        if (playerId == itemData.playerId)
        {
            SpriteFrame.spriteName = "icon_biwu_touxiang-b";
            lblPlayerName.text = Util.Instance.GetStringColor(itemData.playerName, ColorType.Unique);
            lblServerName.text = Util.Instance.GetStringColor("["+itemData.serverName+"]", ColorType.Unique);
        }
        else
        {
            lblPlayerName.text = Util.Instance.GetStringColor(itemData.playerName, ColorType.ThinYellow);
            lblServerName.text = Util.Instance.GetStringColor("[" + itemData.serverName + "]", ColorType.ThinYellow);
            SpriteFrame.spriteName = "icon_biwu_touxiang-a";
        }
    }

    private void ChenkInfoOrBattle(GameObject go)
    {
        long playerId = ((ScenePlayerVO)GlobalData.PlayerVo).playerId;

        if (playerId == itemData.playerId)
        {

            ContestKnockOutData kodata = GlobalData.ContestManager.GetContestKnockOutData;
            long nextFightTime = kodata.nextFightTime;

            // Example: a next fight at 1000 with the server time at 1200 gives -200, so the error
            // tooltip is shown instead of the lineup.
            long leaveTime = nextFightTime - TimeManager.Instance.ServerTimeNow;

            if (leaveTime <= 0)
            {
                ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("biwu_tishi_10"));
            }
            else
            {
                OnBattleLineUp();
            }
        }
        else
        {
            (WindowStack.Instance.OpenWindow(WindowResId.CheckRoleDetailsPanel, contestAuditionPanel, false) as CheckRoleDetailsPanel).SetRoleDetailsData(itemData.playerId, 0);
        }
    }

    private void OnBattleLineUp()
    {
        // The shared battle type and the window to return to are set before the lineup panel
        // opens, with contestAuditionPanel passed as its parent argument.
        GameCommonValue.Battle = BattleType.Contest;
        ApplicationGlobal.gameController.LastSceneWindow = WindowResId.ContestAuditionPanel;
        WindowStack.Instance.OpenWindow(WindowResId.BattleLineupPanel, contestAuditionPanel, false);

    }

}
