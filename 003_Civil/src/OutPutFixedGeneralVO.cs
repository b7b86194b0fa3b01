/// <summary>
/// A read-only record of one fixed general output row: the row id, a country, a general id, a
/// specified output general id and a quality. All five values are strings returned straight from
/// private fields, and the constructor sets nothing.
/// </summary>
public class OutPutFixedGeneralVO
{
    public OutPutFixedGeneralVO()
    {

    }
    //id
    private string id;
    //国家
    private string country;
    //武将ID
    private string general_id;
    //指定产出
    private string outgeneralid;
    //武将品质
    private string quality;

    public string Id
    {
        get
        {
            return id;
        }
    }
    public string Country
    {
        get
        {
            return country;
        }
    }
    public string GeneralId
    {
        get
        {
            return general_id;
        }
    }
    public string Outgeneralid
    {
        get
        {
            return outgeneralid;
        }
    }
    public string Quality
    {
        get
        {
            return quality;
        }
    }
}
