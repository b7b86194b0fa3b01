/// <summary>
/// A read-only record of one fixed item output row: the row id, an item id (Model), the item count,
/// a quality and an expiry time. All five values are strings; the count is exposed through the
/// property named Numbet.
/// </summary>
public class OutPutFixedItemVO
{
    public OutPutFixedItemVO()
    {

    }
    //id
    private string id;
    //物品ID
    private string model;
    //物品数量
    private string number;
    //物品品质
    private string quality;
    //过期时间
    private string over_time;

    public string Id
    {
        get
        {
            return id;
        }
    }
    public string Model
    {
        get
        {
            return model;
        }
    }
    public string Numbet
    {
        get
        {
            return number;
        }
    }
    public string Quality
    {
        get
        {
            return quality;
        }
    }
    public string OverTime
    {
        get
        {
            return over_time;
        }
    }
}
