/// <summary>
/// A rank band's reward of a contest (contest_reward_model table).
/// </summary>
public class ContestAwardData
{
    public string desc;
    public int limtGold;
    public int outPutId;

    public ContestAwardData(Contest_reward_modelData data)
    {
        desc = data.depiction;
        limtGold = data.championRewardLimitGold;
        outPutId = data.outputId;
    }
}
