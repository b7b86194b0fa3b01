/// <summary>
/// A read-only record of one fixed card output row: the row id, a country, a card id, a card id for
/// a specified output, gem chance text and a card quality. Each property returns its private field
/// directly, the constructor assigns nothing, and every field except the int quality is held as
/// text.
/// </summary>
public class OutPutFixedCardVO
{
    public OutPutFixedCardVO()
    {

    }
    //id
    private string outId;
    //国家
    private string outCountry;
    //卡牌id
    private string outCardId;
    //指定产出卡牌ID
    private string outputCardId;
    //宝石概率
    private string outgems;
    //卡牌品质
    private int outQuality;


    public string Id
    {
        get
        {
            return outId;
        }
    }
    public string Country
    {
        get
        {
            return outCountry;
        }
    }
    public string CardId
    {
        get
        {
            return outCardId;
        }
    }
    public string OutPutCardId
    {
        get
        {
            return outputCardId;
        }
    }

    public string Gems
    {
        get
        {
            return outgems;
        }
    }

    public int Quality
    {
        get
        {
            return outQuality;
        }
    }
}
