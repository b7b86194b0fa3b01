/// <summary>
/// The main screen's notices from other players: the world's broadcast scroll, a friend's
/// challenge (agree or refuse), and the answers to the player's own challenges and friend
/// requests.
/// </summary>
public class MainUITooltip : WindowControl
{
    /// <summary>
    /// A broadcast goes to the tooltip layer's scroll, which shows the higher priority first.
    /// </summary>
    public void ShowCommonBroadcastScroll(string msg, int priority)
    {
        ApplicationGlobal.tooltip.TooltipChatScroll(msg, priority);
    }

    /// <summary>
    /// A friend challenges the player: agree or refuse goes back to the server.
    /// </summary>
    public void OnFriendPvpPush(long playerId, long startTime, long endTime)
    {
        ApplicationGlobal.alert.Alert.ShowTwoButtonWin(string.Format(LS.Str("friend_pvp_challenged"), NameOf(playerId)),
            () => FriendController.Instance.CG_FRIEND_PVP_AGREE(playerId),
            () => FriendController.Instance.CG_FRIEND_PVP_REFUSE(playerId),
            LS.Str("friend_pvp_title"));
    }

    public void AgreedPvp(long playerId)
    {
        ApplicationGlobal.tooltip.TooltipErrorMessage(string.Format(LS.Str("friend_pvp_agreed"), NameOf(playerId)));
    }

    public void RefusedPvp(long playerId)
    {
        ApplicationGlobal.tooltip.TooltipErrorMessage(string.Format(LS.Str("friend_pvp_refused"), NameOf(playerId)));
    }

    public void AgreeAddFriend(string playerName)
    {
        ApplicationGlobal.tooltip.TooltipErrorMessage(string.Format(LS.Str("friend_add_agreed"), playerName));
    }

    public void RefuseAddFriend(long playerId, string playerName)
    {
        ApplicationGlobal.tooltip.TooltipErrorMessage(string.Format(LS.Str("friend_add_refused"), playerName));
    }

    /// <summary>
    /// A friend's name from the friend list, or the id of a player not in it.
    /// </summary>
    private static string NameOf(long playerId)
    {
        FriendItemData friend = GlobalData.FriendManager.GetFriendById(playerId);
        return friend != null ? friend.PlayerName : playerId.ToString();
    }
}
