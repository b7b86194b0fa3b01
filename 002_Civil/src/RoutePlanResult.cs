/// <summary>
/// 路径规划结果: the nodes a planned route passes before its end, and its length.
/// </summary>
public class RoutePlanResult
{
    private string[] passedNodeIDs;
    private double weight;

    public RoutePlanResult(string[] passedNodeIDs, double weight)
    {
        this.passedNodeIDs = passedNodeIDs;
        this.weight = weight;
    }

    public string[] getPassedNodeIDs()
    {
        return passedNodeIDs;
    }
}
