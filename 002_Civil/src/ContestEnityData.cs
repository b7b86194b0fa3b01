/// <summary>
/// An entry of the contest hall: a contest type, whether it has data to show, and whether it is
/// the one running now.
/// </summary>
public class ContestEnityData
{
    public int contestType;
    public bool isData;
    public bool isHaveEffect;

    public ContestEnityData(int contestType, bool isData, bool isHaveEffect)
    {
        this.contestType = contestType;
        this.isData = isData;
        this.isHaveEffect = isHaveEffect;
    }
}
