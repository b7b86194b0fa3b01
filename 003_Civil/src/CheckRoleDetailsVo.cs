/*
 * Holds the profile of another player loaded for viewing. SetRoleInfo copies the scalar fields
 * from a player-info response, writes the listed attribute values into ChekStrategosAttrs, and
 * converts each card entry into a CardVO. It then merges law stones into stoneDesList, summed by
 * name. Initialize must run first, since SetRoleInfo clears lists it creates.
 */
using System.Collections.Generic;
using Civil.Data.Card;

public class CheckRoleDetailsVo : IDispose
{
    private long playerId;
    private string playerName;
    private int playerLevel;
    private int playerIconId;
    private int vipLevel;
    private string gangName;
    private int cityWarNum;
    private int maxWins;
    private int rankId;
    private int strategosId;
    private int strategosLevel;
    private int strategosStarts;
    /// <summary>
    /// SetStoneData replaces this with the manager's row on every loop pass. After a call it refers
    /// to the last stone's data.
    /// </summary>
    private Law_stone_attrData attrData;
    public List<CardVO> RivalCardList;
    public AttributeVo ChekStrategosAttrs;//军师属性
    public List<StoneMatrixDescription> stoneDesList = null;//法术说明List

    public long PlayerId
    {
        get { return this.playerId; }
    }

    public string PlayerName
    {
        get { return this.playerName; }
    }

    public int PlayerLevel
    {
        get { return this.playerLevel; }
    }

    public int PlayerIconId
    {
        get { return this.playerIconId; }
    }

    public int VipLevel
    {
        get { return this.vipLevel; }
    }

    public string GangName
    {
        get { return this.gangName; }
    }

    public int CityWarNum
    {
        get { return this.cityWarNum; }
    }

    public int RankId
    {
        get { return this.rankId; }
    }

    public int MaxWins
    {
        get { return this.maxWins; }
    }

    public int StrategosId
    {
        get { return this.strategosId; }
    }

    public int StrategosLevel
    {
        get { return this.strategosLevel; }
    }

    public int StrategosStarts
    {
        get { return this.strategosStarts; }
    }

    public override void Initialize()
    {
        attrData = new Law_stone_attrData();
        RivalCardList = new List<CardVO>();
        ChekStrategosAttrs = new AttributeVo();
        stoneDesList = new List<StoneMatrixDescription>();
    }

    /// <summary>
    /// Clearing both lists first means each call replaces the previous player's cards and stones
    /// rather than adding to them. Attributes not present in the new attrList are never written
    /// here.
    /// </summary>
    public void SetRoleInfo(C2001_GC_GET_PLAYER_INFO data)
    {
        RivalCardList.Clear();
        stoneDesList.Clear();

        playerId = data.playerId;
        playerName = data.name;
        playerLevel = data.level;
        playerIconId = data.iconId;
        vipLevel = data.vipLevel;
        gangName = data.gangName;
        cityWarNum = data.cityCount;
        rankId = data.rankId;
        maxWins = data.wins;

        strategosId = data.strategosId;
        strategosLevel = data.strategosLevel;
        strategosStarts = data.strategosStar;

        SetAttrValue(data.attrList);

        foreach (listPlayerCard rCard in data.playerCardList)
        {
            this.RivalCardList.Add(ParseCard(rCard));
        }

        SetStoneData(data.lawIdList);
    }

    /// <summary>
    /// For each listed attribute, fetches its value object by attrId and sets its total. An empty
    /// array leaves ChekStrategosAttrs unchanged.
    /// </summary>
    private void SetAttrValue(listAttr[] atts)
    {
        for (int i = 0, imax = atts.Length; i < imax; i++)
        {
            listAttr att = atts[i];
            AttributeValueVo vo = this.ChekStrategosAttrs.GetAttributeValueVo(att.attrId);
            vo.SetTotalValue(vo, att.attrValue);
        }
    }

    /// <summary>
    /// Copies only model id, star, quality and grade, so every other CardVO field stays at its
    /// default. Star is narrowed to short and quality to byte.
    /// </summary>
    private CardVO ParseCard(listPlayerCard cardData)
    {
        CardVO cardVo = new CardVO();
        cardVo.CardModelId = cardData.cardId;
        cardVo.CardStar = (short)cardData.star;
        cardVo.CardQuality = (byte)cardData.quality;
        cardVo.CardGrade = cardData.grade;
        return cardVo;
    }

    /// <summary>
    /// Each stone's attributes string must split on '_' into at least three parts: attribute, mode
    /// and value. For example, "atk_add_12.5" gives value 12.5 with isPercent false. Fewer parts
    /// throw IndexOutOfRangeException.
    /// </summary>
    private void SetStoneData(listLawId[] lawList)
    {
        listLawId stone;
        int index = -1;

        for (int i = 0, imax = lawList.Length; i < imax; i++)
        {
            stone = lawList[i];
            StoneMatrixDescription desc = new StoneMatrixDescription();
            attrData = GlobalData.StoneDataMng.GetData(stone.lawId);
            desc.Name = attrData.name;

            string[] words = attrData.attributes.Split('_');
            string attribute = words[0];
            string percent = words[1];
            string value = words[2];

            // Invariant culture makes '.' the decimal separator whatever the device locale is.
            desc.value = float.Parse(value, System.Globalization.CultureInfo.InvariantCulture);
            desc.isPercent = IsPercent(percent, attribute);
            // Stones sharing a Name merge into one entry. Two named stones with values 5 and 3
            // become one entry of 8, keeping the first one's isPercent.
            index = GetContainsValue(stoneDesList, desc.Name);
            if (index == -1)
            {
                stoneDesList.Add(desc);
            }
            else
            {
                stoneDesList[index].value += desc.value;
            }
        }
    }

    /// <summary>
    /// crit and drpt count as percent whatever the mode. Otherwise the mode is compared
    /// lower-cased: basept, addpt and pt are percent, while base, add and anything unrecognized are
    /// not.
    /// </summary>
    private bool IsPercent(string percent, string attribute)
    {
        if (!string.IsNullOrEmpty(attribute))
        {
            if (attribute == "crit")
            {
                return true;
            }
            if (attribute == "drpt")
            {
                return true;
            }
        }

        string temp = percent.ToLower();
        if (temp == "base")
        {
            return false;
        }
        if (temp == "basept")
        {
            return true;
        }
        if (temp == "add")
        {
            return false;
        }
        if (temp == "addpt")
        {
            return true;
        }
        if (temp == "pt")
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Linear search by name, returning the first matching index or -1.
    /// </summary>
    private int GetContainsValue(List<StoneMatrixDescription> desList, string name)
    {
        for (int i = 0; i < desList.Count; i++)
        {
            if (desList[i].Name == name)
            {
                return i;
            }
        }
        return -1;
    }

    /// <summary>
    /// Only the two lists are emptied. The scalar fields and ChekStrategosAttrs keep the last
    /// player's values.
    /// </summary>
    public override void Dispose(bool gc = false)
    {
        RivalCardList.Clear();
        stoneDesList.Clear();
    }

}
