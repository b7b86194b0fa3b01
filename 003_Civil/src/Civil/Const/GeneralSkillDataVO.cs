/*
 * Wraps one general skill level. Parse stores the id, loads the "strategos_skill_level" row for
 * it, then loads the "strategos_skill" row named by that row's skill_id. All properties read
 * through these two rows, so they can be used only after Parse.
 */
using Civil.Const;
using System.Runtime.Serialization.Formatters.Binary;
using System.Net.Sockets;
using System;

namespace Civil.Const
{
    public class GeneralSkillDataVO
    {
        public int Index;
        /// <summary>
        /// 技能等级
        /// </summary>
        private Strategos_skill_levelData level;
        /// <summary>
        /// 技能数据
        /// </summary>
        private Strategos_skillData skill;

        public int Type { get { return skill.type; } }

        public int Level { get { return level.level; } }

        public int SkillId { get { return level.skill_id; } }
        
        public int SkillQuality { get { return skill.quality; } }

        public string SkillName { get { return skill.name; } }

        public int BaseSkillId { get { return level.base_skill_id; } }

        public string SkillInfo { get { return level.info; } }
        
        public int FoodConsume { get { return level.consume; } }

        public int IconId { get { return skill.iconid; } }

        public void Parse(int id)
        {
            Index = id;
            level = (Strategos_skill_levelData)DATA.GetItemInFileById("strategos_skill_level", id);
            // Must come after the level lookup, because the skill id comes from the level row.
            skill = (Strategos_skillData)DATA.GetItemInFileById("strategos_skill", level.skill_id);
        }
    }
}
