/// <summary>
/// Opened when the player's level is too low (a city group asks more): the ways to gain
/// experience (NoPowerVO.GetLevelLight types 1 and 2: the city dungeons, the daily missions), each
/// lit when it can be used now, with a button that goes there.
/// </summary>
public class NoLevelTipPanel : WayTipPanel
{
    protected override string KeyPrefix
    {
        get { return "nolevel"; }
    }

    protected override int WayCount
    {
        get { return 2; }
    }

    protected override bool IsLit(int type)
    {
        return new NoPowerVO().GetLevelLight(type);
    }

    protected override void GoTo(int type)
    {
        // Type 1: the city dungeons are on the big map, which is under this panel.
        if (type == 2)
        {
            WindowStack.Instance.OpenWindow(WindowResId.DailyMissionPanel);
        }
    }
}
