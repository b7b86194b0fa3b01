using System.Collections.Generic;
using Civil.Data.Card;
using Civil.Data.Skill;

/// <summary>
/// One troop card of the tiered dungeon challenge: its rank from the war_god_card table, its
/// dungeons, and the server's progress on it.
/// </summary>
public class CruciataGodCardVO
{
    public int cardId;
    public int gradId;
    public string gradName;
    public CardVO cardVo;
    public List<CruciataGodFuBenVO> warGodList = new List<CruciataGodFuBenVO>();
    /// <summary>
    /// Number of this card's dungeons that are unlocked.
    /// </summary>
    public int hasLockCount;
    public int curLevel;
    /// <summary>
    /// True once the server has sent this card, as for its dungeons.
    /// </summary>
    public bool isLock;
    public bool isSelect;
    public int isGet;
    public int starNum;

    public void SetExcelData(War_god_cardData data)
    {
        cardId = data.id;
        gradId = data.rankId;
        gradName = data.rankName;
        // The player's own card, or the table's card when the player has none of it.
        cardVo = GlobalData.PlayerVo.GetCardVoByModelId(cardId);
        if (cardVo == null)
        {
            cardVo = new CardVO();
            cardVo.CardModelId = cardId;
            cardVo.FixedData = SkillDataManager.GetCardSkill(cardId) ?? cardVo.FixedData;
        }
    }

    public void SetGCCardData(listWarGodCard data)
    {
        isLock = true;
        isGet = data.isGet;
        starNum = data.star;
    }
}
