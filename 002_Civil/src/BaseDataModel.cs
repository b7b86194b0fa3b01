/// <summary>
/// Base of the controllers that answer server replies (FriendController, GangController).
/// </summary>
public class BaseDataModel
{
    /// <summary>
    /// True when a reply failed (status not 0), after showing the status's error text when
    /// showTip is set; the handler then stops. False for a reply that succeeded.
    /// </summary>
    public bool DealStatus(short status, bool showTip)
    {
        if (status == 0)
        {
            return false;
        }
        if (showTip)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(status));
        }
        return true;
    }
}
