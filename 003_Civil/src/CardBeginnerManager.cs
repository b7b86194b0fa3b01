/// <summary>
/// Finds a card's consume id by joining the decimal digits of template id, quality and grade into
/// one integer key (12, 3, 1 gives 1231) and reading that card_beginner row, or returns -1 when no
/// row exists.
/// </summary>
public class CardBeginnerManager : IDispose
{
    public CardBeginnerManager()
    {
    }

    //根据卡牌模板id获取获取单个卡牌的所有消耗Id
    public int GetConsumeIdByIdQuality(int cardModuleId, byte quality,int grade)
    {
        string keyStr = cardModuleId + "" + quality+grade;
        int cardStrKey = int.Parse(keyStr);
        object data = DATA.GetItemInFileById("card_beginner", cardStrKey);
        if (data == null)
        {
            return -1;
        }
        Card_beginnerData card_beginnerData = (Card_beginnerData)data;
        return card_beginnerData.consume_id;
    }
}
