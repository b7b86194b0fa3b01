/// <summary>
/// Base of the data controllers (GangController, FriendController): NetService registers their
/// reply handlers and sends their requests through the static NetService, and DealStatus tells a
/// handler to stop on a refused reply.
/// </summary>
public class BaseDataModel
{
    protected readonly NetServiceLink NetService = new NetServiceLink();

    /// <summary>
    /// True when status is not 0 (the reply was refused); then, when show is set, the status's
    /// error text is shown.
    /// </summary>
    protected bool DealStatus(short status, bool show)
    {
        if (status == 0)
            return false;
        if (show)
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(status));
        return true;
    }

    public class NetServiceLink
    {
        public void Add(int cmdKey, ProtocolAction handler)
        {
            global::NetService.Add(cmdKey, handler);
        }

        public void Remove(int cmdKey, ProtocolAction handler)
        {
            global::NetService.Remove(cmdKey, handler);
        }

        public void Send(object cmd)
        {
            global::NetService.Send(cmd);
        }
    }
}
