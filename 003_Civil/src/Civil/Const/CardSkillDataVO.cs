/*
 * Holds one card's settings, filled by Parse from a CardData row. Parse copies the plain fields
 * and maps card_type to Troop or Skill. For troop cards only, it goes on to find the troop row by
 * card id, load that troop's "attr" row into attrData, and split skills_data into the skill
 * dictionary and the talent skill. GetAttrValue reads from attrData, so it returns data only after
 * Parse has run on a troop card that has an attr row. Fields are assigned only in Parse, apart
 * from the skill dictionary, which its getter creates lazily.
 */
using Civil.Const;
using UnityEngine;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.Net.Sockets;
using System;

namespace Civil.Const
{
    public class CardSkillDataVO : IAttribute
    {
        private int card_id;                    //卡牌id
        private int card_item_id;               //出牌卡牌id

        /// <summary>
        /// Set from card_type: 1 gives Troop, and 2, 3 or 4 give Skill.
        /// </summary>
        private CardDataType cardt_type;        //卡牌类型，控制卡牌为武将还是技能
        private string card_name;               //武将卡:武将名
        private int quality_level;              //品质级别
        private int star;                       //星级
        private int card_provision;             //武将卡:武将卡粮草/技能卡：粮草消耗
        private int base_skill_id;              //技能id
        private string card_belong_county = string.Empty; //卡牌所属国家
        private int back_ground_image;          //卡牌背景
        private string card_info;               //描述信息
        private AttributeVo attrData = new AttributeVo();
        private int troopModelId;               //武将 ID
        private int troopType;                  //兵种
        private int talentSkill;                //天赋技能
        //all skills
        private Dictionary<int, int> skills_datas;  //key:skillId value:level

        /// <summary>
        /// Taken from the row's embattle_num.
        /// </summary>
        private int maxCount;

        public int CardId
        {
            get
            {
                return card_id;
            }
        }

        public int CardItemId
        {
            get
            {
                return card_item_id; ;
            }
        }

        public CardDataType CardType
        {
            get
            {
                return cardt_type;
            }
        }

        public string Name
        {
            get
            {
                return card_name;
            }
        }

        public EQualityLevel QualityLevel
        {
            get
            {
                return (EQualityLevel)quality_level;
            }
        }

        public int Star
        {
            get
            {
                return star;
            }
        }

        public int Provision
        {
            get
            {
                return card_provision;
            }
        }

        public int BaseSkillId
        {
            get
            {
                return base_skill_id;
            }
        }

        public string BelongCountry
        {
            get
            {
                return card_belong_county;
            }
        }

        public int BackGroundImage
        {
            get
            {
                return back_ground_image;
            }
        }

        public string Info
        {
            get
            {
                return card_info;
            }
        }

        public int TroopModelId
        {
            get
            {
                return troopModelId;
            }
        }

        public int TroopType
        {
            get
            {
                return troopType;
            }
        }

        public int TalentSkill
        {
            get { return talentSkill; }
        }

        public Dictionary<int, int> SkillsDataDic
        {
            get
            {
                // Created on first read, so a skill card, which Parse never fills, still returns
                // an empty dictionary rather than null.
                return skills_datas ?? (skills_datas = new Dictionary<int, int>());
            }
        }

        public int MaxCount
        {
            get { return maxCount; }
        }

        public void Parse(CardData data)
        {
            card_id = data.id;
            card_item_id = data.item_id;
            // Any card_type outside 1 to 4 leaves cardt_type as it was: the enum default on a
            // fresh object.
            switch (data.card_type)
            {
                case 1:
                    cardt_type = CardDataType.Troop;
                    break;
                case 2:
                case 3:
                case 4:
                    cardt_type = CardDataType.Skill;
                    break;
            }
            card_name = data.name;
            quality_level = data.quality_level;
            card_provision = data.provision;
            base_skill_id = data.base_skill_id;
            card_info = data.info;
            star = data.star;
            back_ground_image = data.back_ground_image;
            maxCount = data.embattle_num;
            // Skill cards stop here, so troop model, troop type, attributes, skills and talent
            // keep their earlier values.
            if (cardt_type == CardDataType.Skill) return;
            // The troop row's id becomes the model id used for the attr lookup below.
            TroopData troopData = GlobalData.TroopDataMng.GetTroopByCardId(card_id);
            troopModelId = troopData.id;
            troopType = troopData.troop_type;
            AttrData attr;
            attr = (AttrData)DATA.GetItemInFileById("attr", troopModelId);
            // GetItemInFileById returns null when the troop model has no attr row; attrData then
            // stays empty.
            if (attr != null)
            {
                attrData.SetData(attr.attributes);
            }
            // Entry 0 holds the talent and later entries hold skills. For example,
            // "2005:1,-,3:1001" gives talent 2005 and the skills {1001: 3}.
            string[] temp = data.skills_data.Split(',');
            for (int i = 1; i < temp.Length; i++)
            {
                // A "-" entry marks an empty skill slot and is skipped.
                if (temp[i].Equals("-"))
                    continue;
                string[] temp1 = temp[i].Split(':');
                // The part after ':' is the key and the part before it is the value, so "3:1001"
                // is stored as key 1001, value 3. Add throws if the same key appears twice.
                SkillsDataDic.Add(int.Parse(temp1[1]), int.Parse(temp1[0]));
            }
            // A talent of "-" or "0:0" means no talent and is stored as 0. Otherwise the part
            // before ':' is kept.
            if (temp[0].Equals("-") || temp[0].Equals("0:0"))
                talentSkill = 0;
            else
            {
                string[] temp1 = temp[0].Split(':');
                talentSkill = int.Parse(temp1[0]);
            }
        }
        //通过类型来获得对应的属性值
        public AttributeValueVo GetAttrValue(string type)
        {
            // Looks the attribute up in attrData, which stays empty for skill cards and for troops
            // without an attr row.
            return attrData.GetAttributeValueVo(type);
        }
    }
}
