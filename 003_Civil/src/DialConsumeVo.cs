/// <summary>
/// 转盘花费信息
/// </summary>
public class DialConsumeVo
{
    private int id;
    private int rule_id;
    private int times;
    private int comsume_id;
    public int Id { get { return id; } }
    public int Rule_id { get { return rule_id; } }
    public int Times { get { return times; } }
    public int Comsume_id { get { return comsume_id; } }
    /// <summary>
    /// Copies the four dial_consume row fields. DialDataManager keys the result by Times in one of
    /// two maps chosen by Rule_id.
    /// </summary>
    public void ParseXml(Dial_consumeData data)
    {
        this.id = data.id;
        this.rule_id = data.rule_id;
        this.times = data.times;
        this.comsume_id = data.comsume_id;
    }
}
