/// <summary>
/// Opened when the player lacks stamina (ResourceTipEvent.NO_POWER): the ways to get it
/// (NoPowerVO.GetPowerLight types 1 to 4: buy it with diamonds, a stamina potion from the bag,
/// the gang, praising a city lord), each lit when it can be used now, with a button that goes there.
/// </summary>
public class NoPowerTipPanel : WayTipPanel
{
    protected override string KeyPrefix
    {
        get { return "nopower"; }
    }

    protected override int WayCount
    {
        get { return 4; }
    }

    protected override bool IsLit(int type)
    {
        return new NoPowerVO().GetPowerLight(type);
    }

    protected override void GoTo(int type)
    {
        switch (type)
        {
            case 1:
                ConsumeUtil.CheckRationAndTipBuy();
                break;
            case 2:
                WindowStack.Instance.OpenWindow(WindowResId.BagPanel);
                break;
            case 3:
                WindowStack.Instance.OpenWindow(WindowResId.GangPanel);
                break;
            // Type 4: the cities to praise are on the big map, which is under this panel.
        }
    }
}
