/*
 * Models one card: server state such as star, quality, grade and equipment, plus static config in
 * FixedData. ComputCardAttr rebuilds the shared tempAttrValue from the base value, the matching
 * star-level row and every equipped item. SumAtk and SumHp run that computation unless decQuality
 * is 1. Their decQuality-1 path and the other Sum* methods call tempAttrValue.GetTotalAttrValue
 * without recomputing. StarQualityVO parses one star-level table row and caches some totals.
 */
using System;
using System.Collections.Generic;
using Civil.Const;

namespace Civil.Data.Card
{
    public class CardVO
    {
        public CardVO()
        {
            FixedData = new CardSkillDataVO();
            // Six equipment slots, where 0 marks an empty slot.
            EquipList = new int[6];
        }

        // 用于提供给客户端的数据
        public int Id { get; set; }

        public int CardModelId { get; set; }

        public short CardStar { get; set; }

        public byte CardQuality { get; set; }

        public int CardGrade { get; set; }

        public int CardSword { get; set; }

        public byte CardAcquire { get; set; }

        public byte CardMark { get; set; }

        public short ConvertNum { get; set; }

        public byte CardRedHot { get; set; }

        public int CardlastQuality { get; set; }

        public int CardlastGrade { get; set; }

        public int FightCardId;

        private short cardItemNum;

        /// <summary>
        /// The getter queries the item manager by FixedData.CardItemId on every read.
        /// </summary>
        public short CardItemNum
        {
            get
            {
                return (short) GlobalData.ItemDataMng.GetItemNumByModelId(this.FixedData.CardItemId);
            }
            set { cardItemNum = value; }
        }

        public short RisingStarNum { get; set; }

        private int getPass;

        public int GetPass
        {
            get { return getPass; }
            set { getPass = value; }
        }

        private bool isNew;

        public bool IsNew
        {
            get { return isNew; }
            set { isNew = value; }
        }

        public int[] EquipList;

        public AttributeVo CardAtrributeVo = new AttributeVo();

        public CardSkillDataVO FixedData;

        private int atk;

        private int hp;

        private int asdis;

        public int ATK
        {
            get { return atk; }
            set { atk = value; }
        }

        public int HP
        {
            get { return hp; }
            set { hp = value; }
        }

        public int ASDIS
        {
            get { return asdis; }
            set { asdis = value; }
        }

        public AttributeValueVo tempAttrValue = new AttributeValueVo();
        // 武将是否装备满
        public bool IsEquipFull()
        {
            // Skill cards always report false. Any other card is full only when all six slots are
            // nonzero.
            if (FixedData.CardType == CardDataType.Skill) return false;
            for (int i = 0, imax = EquipList.Length; i < imax; i++)
            {
                if (EquipList[i].Equals(0)) return false;
            }
            return true;
        }

        /// <summary>
        /// Skill cards always report false. Any other card has equipment when at least one slot is
        /// nonzero.
        /// </summary>
        public bool HasEquip()
        {
            if (FixedData.CardType == CardDataType.Skill) return false;
            for (int i = 0, imax = EquipList.Length; i < imax; i++)
            {
                if (!EquipList[i].Equals(0)) return true;
            }
            return false;
        }
        //竞技场中属性修改
        public string PlayerName { get; set; }

        public byte IsRent { get; set; }

        public int HoldTime { get; set; }

        public int Index { get; set; }

        public int RentGangCoin { get; set; }
        
        /// <summary>
        /// Returns -1 for an unknown state. A card not acquired gives 0 when its item count is
        /// below RisingStarNum and 1 otherwise. An acquired troop card gives 2 or 3 by the same
        /// test, and an acquired skill card gives 2. Example: not acquired, with 8 items against
        /// RisingStarNum 10, gives 0.
        /// </summary>
        public int State()
        {
            int state = -1; //未知类型
            CardItemNum = (short) GlobalData.ItemDataMng.GetItemNumByModelId(CardModelId);
            if (CardAcquire == 0)//未获得
            {
                state = CardItemNum < RisingStarNum ? 0 : 1;
            }
            else if (CardAcquire == 1)//已获得
            {
                //是兵种
                if (FixedData.CardType == CardDataType.Troop)
                {
                    state = CardItemNum < RisingStarNum ? 2 : 3;
                }
                else if (FixedData.CardType == CardDataType.Skill)//招募技能卡
                {
                    state = 2;
                }
            }
            return state; 
        }

        public CardDataType GetCardType()
        {
            return FixedData.CardType;
        }

        //获取技能id（根据品质）
        public int GetSkillModuleId()
        {
            if (FixedData.SkillsDataDic.ContainsKey(CardQuality))
                return FixedData.SkillsDataDic[CardQuality];

            return 0;
        }

        //获取技能的激活星级（根据skillmoduleId）
        public int GetSkillOpenConditionByModuleId(int moduleId)
        {
            var etor = FixedData.SkillsDataDic.GetEnumerator();
            while (etor.MoveNext())
            {
                if(moduleId.Equals(etor.Current.Value))
                    return etor.Current.Key;
            }
            return 0;
        }

        /// <summary>
        /// Returns the live dictionary, not a copy.
        /// </summary>
        public Dictionary<int, int> GetSkillModuleIdMap()
        {
            return FixedData.SkillsDataDic;
        }

        //获取天赋技能
        public int GetTalentSkillModuleId()
        {
            return FixedData.TalentSkill;
        }

        //某个物品是否被穿戴
        public bool ItemIsTake(int itemModuleId, int index)
        {
            return EquipList[index].Equals(itemModuleId);
        }

        //清空武将身上的装备
        public void ClearEquipList()
        {
            for (int i = 0, imax = EquipList.Length; i < imax; i++)
            {
                EquipList[i] = 0;
            }
        }

        //获取武将最后 AP HP 的总值加成
        public int SumAtk(int decQuality = 0)
        {
            if (decQuality == 1)
            {
                return (int) tempAttrValue.GetTotalAttrValue(this.CardAtrributeVo.GetAttributeValueVo(AttrEnums.ATK));
            }
            return (int)ComputCardAttr(AttrEnums.ATK, decQuality);
        }

        public int SumHp(int decQuality = 0)
        {
            if (decQuality == 1)
            {
                return (int) tempAttrValue.GetTotalAttrValue(this.CardAtrributeVo.GetAttributeValueVo(AttrEnums.HP));
            }
            return (int)ComputCardAttr(AttrEnums.HP, decQuality);
        }

        public float SumCrit(int decQuality = 0)
        {
            return tempAttrValue.GetTotalAttrValue(this.CardAtrributeVo.GetAttributeValueVo(AttrEnums.CRIT));
        }

        public int SumASPD(int decQuality = 0)
        {
            return (int) tempAttrValue.GetTotalAttrValue(this.CardAtrributeVo.GetAttributeValueVo(AttrEnums.AS));
        }

        public int SumASDIS(int decQuality = 0)
        {
            return (int)tempAttrValue.GetTotalAttrValue(this.CardAtrributeVo.GetAttributeValueVo(AttrEnums.SD));
        }

        public int SumSpeed(int decQuality = 0)
        {
            return (int)tempAttrValue.GetTotalAttrValue(this.CardAtrributeVo.GetAttributeValueVo(AttrEnums.MS));
        }

        public float SumCTHM(int decQuality = 0)
        {
            return tempAttrValue.GetTotalAttrValue(this.CardAtrributeVo.GetAttributeValueVo(AttrEnums.CTHM));
        }

        public float SumDG(int decQuality = 0)
        {
            return tempAttrValue.GetTotalAttrValue(this.CardAtrributeVo.GetAttributeValueVo(AttrEnums.DG));
        }

        public float SumDRPT(int decQuality = 0)
        {
            return tempAttrValue.GetTotalAttrValue(this.CardAtrributeVo.GetAttributeValueVo(AttrEnums.DRPT));
        }

        /// <summary>
        /// 计算武将属性加成
        /// </summary>
        /// <param name="attrType">属性类型</param>
        /// <param name="decQuality">降品质</param>
        /// <returns></returns>
        public float ComputCardAttr(string attrType, int decQuality = 0)
        {
            tempAttrValue.Clear();
            //基础值
            tempAttrValue.AddAttrValueVo(FixedData.GetAttrValue(attrType));
            int tempGrade = this.CardGrade;
            int tempQuality = this.CardQuality;
            // With a positive grade, only the grade drops. With grade 0, the quality drops and the
            // grade becomes that new quality minus decQuality. Example: quality 5, grade 0,
            // decQuality 1 gives quality 4, grade 3.
            if (decQuality > 0)
            {
                if (this.CardGrade > 0)
                {
                    tempGrade -= decQuality;
                }
                else
                {
                    tempQuality -= decQuality;
                    tempGrade = tempQuality - decQuality;
                }
            }
            //星阶属性
            StarQualityVO starVo = GlobalData.CardStarQualityMng.GetStarQualityVoByModelId(CardModelId, tempQuality, CardStar, tempGrade);
            // A missing star row adds nothing rather than failing.
            if (starVo != null)
            {
                tempAttrValue.AddAttrValueVo(starVo.GetAttrValue(attrType));
            }
            //装备基础属性
            if (EquipList != null)
            {
                for (int i = 0, imax = EquipList.Length; i < imax; i++)
                {
                    // Empty slots are skipped, and so are item ids the manager cannot resolve.
                    if (EquipList[i].Equals(0)) continue;
                    ItemEquitVo itemEquitVo = GlobalData.ItemDataMng.GetItemEquitById(EquipList[i]);
                    if (itemEquitVo != null)
                    {
                        tempAttrValue.AddAttrValueVo(itemEquitVo.GetAttrValue(attrType));
                    }
                }
            }

            return tempAttrValue.GetTotalValue();
        }

        //升星的属性差值（使用前要先保存上一级的属性，例如：星级加1时，取星级+1的属性，减去星级不加时的属性，获得属性差值）
        public int UpgradeStarAtk()
        {
            int value = 0;
            if (this.CardStar > 0)
            {
                int curValue = 0;
                //星阶属性
                StarQualityVO curStarVo = GlobalData.CardStarQualityMng.GetStarQualityVoByModelId(FixedData.CardId,
                    CardQuality, CardStar, CardGrade);
                if (curStarVo != null)
                {
                    curValue = curStarVo.AddAp;
                }
                int preValue = 0;
                //星阶属性
                StarQualityVO preStarVo = GlobalData.CardStarQualityMng.GetStarQualityVoByModelId(FixedData.CardId,
                    CardQuality, CardStar-1, CardGrade);
                if (preStarVo != null)
                {
                    preValue = preStarVo.AddAp;
                }
                value = curValue - preValue;
            }
            return value;
        }

        public int UpgradeStarHp()
        {
            int value = 0;
            if (this.CardStar > 0)
            {
                int curValue = 0;
                //星阶属性
                StarQualityVO curStarVo = GlobalData.CardStarQualityMng.GetStarQualityVoByModelId(FixedData.CardId,
                    CardQuality, CardStar, CardGrade);
                if (curStarVo != null)
                {
                    curValue = curStarVo.AddMaxHp;
                }
                int preValue = 0;
                //星阶属性
                StarQualityVO preStarVo = GlobalData.CardStarQualityMng.GetStarQualityVoByModelId(FixedData.CardId,
                    CardQuality, CardStar - 1, CardGrade);
                if (preStarVo != null)
                {
                    preValue = preStarVo.AddMaxHp;
                }
                value = curValue - preValue;
            }
            return value;
        }

        public int UpgradeStarCrit()
        {
            int value = 0;
            if (this.CardStar > 0)
            {
                int curValue = 0;
                //星阶属性
                StarQualityVO curStarVo = GlobalData.CardStarQualityMng.GetStarQualityVoByModelId(FixedData.CardId,
                    CardQuality, CardStar, CardGrade);
                if (curStarVo != null)
                {
                    curValue = curStarVo.AddCcPt;
                }
                int preValue = 0;
                //星阶属性
                StarQualityVO preStarVo = GlobalData.CardStarQualityMng.GetStarQualityVoByModelId(FixedData.CardId,
                    CardQuality, CardStar - 1, CardGrade);
                if (preStarVo != null)
                {
                    preValue = preStarVo.AddCcPt;
                }
                value = curValue - preValue;
            }
            // Integer division truncates, so a raw difference of 25 returns 2.
            return value / 10;
        }

        /// <summary>
        /// Loads FixedData on demand when it is null. It returns the card name wrapped in its
        /// quality's color tag, or an empty string when no data is found.
        /// </summary>
        public string GetShortDescription()
        {
            if (FixedData == null)
            {
                FixedData = Skill.SkillDataManager.GetCardSkill(CardModelId);
            }

            if (FixedData == null) return String.Empty;
            return "[" + Assets.Scripts.utils.GameColorUtils.GetColorByQuality((byte) FixedData.QualityLevel) +
                   "]" + FixedData.Name + "[-]";
        }
    }

    /// <summary>
    /// 卡牌星级品质
    /// </summary>
    public class StarQualityVO:IAttribute
    {
        public int Id { get; private set; }

        public int Star { get; private set; }

        public int CardModelId { get; private set; }

        public int AddMaxHp { get; private set; }

	    public int AddAp { get; private set; }

	    public int AddSp { get; private set; }

        public int AddAspd { get; private set; }

        public int AddFor { get; private set; }

	    public int AddSd { get; private set; }

	    public int AddWd { get; private set; }

	    public int AddVi { get; private set; }

	    public int AddCcPt { get; private set; }

	    public int AddChPt { get; private set; }

	    public int AddBkPt { get; private set; }

	    public int AddBhPt { get; private set; }

	    public int AddDePt { get; private set; }

	    public int AddHiPt { get; private set; }

        public int Quality { get; private set; }

        public int Grade { get; private set; }

        private AttributeVo attrData = new AttributeVo();

        /// <summary>
        /// Copies the row's ids, loads its attribute string into attrData, and caches the ATK, HP
        /// and CRIT totals. The other Add* properties are not set here.
        /// </summary>
        public void ParseXML(Card_star_levelData xml)
        {
            this.Id = xml.id;
            this.Star = xml.star;
            this.CardModelId = xml.card_model_id;
            this.Quality = xml.quality;
            this.Grade = xml.grade;

            attrData.SetData(xml.attributes);
            this.AddAp = (int) attrData.GetAttributeValueVo(AttrEnums.ATK).GetTotalValue();
            this.AddMaxHp = (int) attrData.GetAttributeValueVo(AttrEnums.HP).GetTotalValue();
            this.AddCcPt = (int) attrData.GetAttributeValueVo(AttrEnums.CRIT).GetTotalValue();
        }

        /// <summary>
        /// Returns the attrData entry for the type, which ComputCardAttr adds into its running
        /// total.
        /// </summary>
        public AttributeValueVo GetAttrValue(string type)
        {
            return attrData.GetAttributeValueVo(type);
        }
    }

}
