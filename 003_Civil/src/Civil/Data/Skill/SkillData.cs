/*
 * Parses card, general-skill and base-skill records on first request and caches them by id in
 * static dictionaries. Each getter returns the cached object when present, otherwise builds it,
 * stores it and returns it. Because the caches are static, every SkillDataManager instance shares
 * them, and Dispose on any instance empties them for all. BaseSkill turns a baseSkill row into
 * fields plus a target object chosen from its target string.
 */
using UnityEngine;
using System.Collections.Generic;
using Civil.Const;
using Civil.Skill;


namespace Civil.Data.Skill
{
    public class SkillDataManager:IDispose
    {
        private static Dictionary<int, CardSkillDataVO> cards = new Dictionary<int, CardSkillDataVO>();

        private static Dictionary<int, GeneralSkillDataVO> generalSkills = new Dictionary<int, GeneralSkillDataVO>();

        private static Dictionary<int, BaseSkill> basicSkills = new Dictionary<int, BaseSkill>();

        public SkillDataManager()
            : base() { 
        }
        /// <summary>
        /// When the card table has no row for the id, null is returned and nothing is cached, so a
        /// later call looks the id up again.
        /// </summary>
        public static CardSkillDataVO GetCardSkill(int id)
        {
            if (cards.ContainsKey(id))
                return cards[id];

            object item = DATA.GetItemInFileById("card", id);
            if (item == null)
                return null;

            CardSkillDataVO cardData = new CardSkillDataVO();
            cardData.Parse((CardData)item);
            cards.Add(id, cardData);
            return cardData;
        }

        /// <summary>
        /// Unlike the other two getters, this one does no table lookup of its own: whatever
        /// GeneralSkillDataVO.Parse builds for the id is cached and returned unconditionally.
        /// </summary>
        public static GeneralSkillDataVO GetGeneralSkill(int id)
        {
            if (generalSkills.ContainsKey(id))
                return generalSkills[id];

            GeneralSkillDataVO gsd = new GeneralSkillDataVO();
            gsd.Parse(id);
        	generalSkills.Add(id, gsd);
        	return gsd;
        }

        public static BaseSkill GetBasicSkillData(int id)
        {
            if (basicSkills.ContainsKey(id))
                return basicSkills[id];

            object item = DATA.GetItemInFileById("baseSkill", id);
            if (item == null)
                return null;

            BaseSkill skillData = new BaseSkill();
            skillData.Parse((BaseSkillData)item);
            basicSkills.Add(id, skillData);
            return skillData;
        }
        public override void Dispose(bool gc=false)
        {            
            cards.Clear();
            generalSkills.Clear();
            basicSkills.Clear();
        }
    }
}

namespace Civil.Data.Skill
{
    /// <summary>
    /// Skill record built from one baseSkill row by Parse.
    /// </summary>
    public class BaseSkill
    {
        public int id;
        public object target;
        public string effects;
        public string name;
        public string info;
        public string icon;

        public void Parse(BaseSkillData data)
        {
			id = data.id;
			effects = data.effects;
			name = data.name;
			info = data.info;
			// The icon number is kept as its string form.
			icon = data.skillicon.ToString();

            // The target string is split into items, and the second parameter of the first item
            // selects the target class. All items go to that class's constructor. A selector not
            // listed below leaves target null on a new instance.
            string[] _targets = Templet.ParseItems(data.target);
            string[] _target = Templet.ParseParam(_targets[0]);

            switch (_target[1])
            {
                case "atr":
                    target = new Civil.Skill.Atr(_targets);
                    break;
                case "at":
                    target = new Civil.Skill.At(_targets);
                    break;
                case "cnt":
                    target = new Civil.Skill.Cnt(_targets);
                    break;
                case "ct":
                    target = new Civil.Skill.Ct(_targets);
                    break;
                case "cxyr":
                    target = new Civil.Skill.Cxyr(_targets);
                    break;
                case "ctr":
                    target = new Civil.Skill.Ctr(_targets);
                    break;
                case "current":
                    target = new Civil.Skill.Current(_targets);
                    break;
                case "self":
                    target = new Civil.Skill.Self(_targets);
                    break;
                case "rt":
                    target = new Civil.Skill.Rt(_targets);
                    break;
                case "nulltarget":
                    target = new Civil.Skill.NullTarget(_targets);
                    break;
                case "client_pr":
                    target = new Civil.Skill.ClientPr(_targets);
                    break;
            }
        }
    }
}
