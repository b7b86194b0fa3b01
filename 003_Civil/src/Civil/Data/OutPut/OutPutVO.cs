/*
 * Holds one set of output values (exp, gold, diamonds, debris, card soul, card, general, item and
 * general skills) behind read-only properties. Each property returns its private field directly,
 * and the class has no setters. The constructor creates the two list fields, so both list
 * properties return a usable list from the start while the scalar fields keep their type defaults.
 * Callers change the lists by working on the returned instances.
 */
using System.Collections.Generic;

namespace Civil.Data.OutPut
{
    /// <summary>
    /// 产出数据管理VO
    /// </summary>
    public class OutPutVO
    {

        /// <summary>
        /// Both lists are created here so that OutputGeneralSkill and OwnList never hand back null,
        /// and callers can add to them at once.
        /// </summary>
        public OutPutVO()
        {
            output_general_skill = new List<string>();
            ownList = new List<string>();
        }

        //id
        private string id;
        //经验
        private int output_exp;
        //金币
        private int output_gold;
        //钻石
        private int output_diamond;
        //功勋
        private string output_debris;
        //卡魂
        private int output_cardsoul;
        //卡牌
        private string output_card;
        //侠客技能
        private List<string> output_general_skill;
        //武将
        private string output_general;
        //道具
        private string output_item;
        //获取输出值
        private List<string> ownList;

        /// <summary>
        /// Every property below is get-only and returns the backing field as it is, with no parsing
        /// or defaulting.
        /// </summary>
        public string Id
        {
            get
            {
                return id;
            }
        }
        public int OutputExp
        {
            get
            {
                return output_exp;
            }
        }
        public int OutputGold
        {
            get
            {
                return output_gold;
            }
        }
        public int OutputDiamond
        {
            get
            {
                return output_diamond;
            }
        }
        public string OutputDebris
        {
            get
            {
                return output_debris;
            }
        }
        public int OutputCardsoul
        {
            get
            {
                return output_cardsoul;
            }
        }
        public string OutputCard
        {
            get
            {
                return output_card;
            }
        }
        /// <summary>
        /// Returns the same list instance the object holds, so anything a caller adds or removes is
        /// seen by every other holder of this VO.
        /// </summary>
        public List<string> OutputGeneralSkill
        {
            get
            {
                return output_general_skill;
            }
        }
        public string OutputGeneral
        {
            get
            {
                return output_general;
            }
        }
        public string OutputItem
        {
            get
            {
                return output_item;
            }
        }
        /// <summary>
        /// Like OutputGeneralSkill, this exposes the live list and not a copy.
        /// </summary>
        public List<string> OwnList
        {
            get
            {
                return ownList;
            }
        }
    }
}
