/*
 * Holds the state of one skill hole on a strategos, plus a plain record for a skill with a count.
 * A hole is first filled by SetInitData from static skill tables and later overwritten by SetData
 * from server position data; its star and level queries go through GlobalData.Strategosvo and need
 * BelongStrategos set.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


namespace Civil.Data.Strategos
{
    public class StrategosSkillHoleVO
    {
        public bool isUpLevel = false;
        public bool IsTalent;
        public bool IsOpen = false;
        public bool IsActive = false;
        public bool HasSkill = false;
        public bool IsNew;
        public int Pos;
        public int SkillId;
        public int SkillLevel;
        public int SkillLevelId;
        public StrategosItemVO BelongStrategos;
        public Strategos_skillData SkillData;
        public Strategos_skill_levelData SkillLevelData;
        /// <summary>
        /// At max level, when next_level is 0, returns the current level row.
        /// </summary>
        public Strategos_skill_levelData NextSkillLevelData {
            get {
                if (SkillLevelData.next_level == 0) {
                    return SkillLevelData;
                }
                return GlobalData.Strategosvo.GetSkillLevelDataById(SkillLevelData.next_level);
            }
        }
        private Strategos_skill_levelData StarMaxLevel;
        /// <summary>
        /// Caches the max-level row for the last star asked and reloads it only when the star
        /// changes.
        /// </summary>
        public int CheckStrategosStarMaxLevel(int star) {
            if (StarMaxLevel == null || StarMaxLevel.need_strategos_star != star) {
                StarMaxLevel = GlobalData.Strategosvo.GetMaxSkillLevelByStar(SkillId,star);
            }
            return StarMaxLevel.level;
        }
        private int needStarLevel = -1;
        /// <summary>
        /// Lazily finds the lowest star from 0 to 5 whose active_pos_numb covers this hole; Pos 2
        /// needs at least 3. If none does, it stays -1 and the search repeats on each read.
        /// </summary>
        public int NeedStarLevel
        {
            get {
                if (needStarLevel == -1)
                {
                    for (int i = 0; i < 6; i++)
                    {
                        Strategos_starData data =
                        GlobalData.Strategosvo.GetDataByStar(i, BelongStrategos.StrategosId);
                        if (this.Pos + 1 <= data.active_pos_numb)
                        {
                            needStarLevel = i;
                            break;
                        }
                    }
                }
                return needStarLevel;
            }
        }

        /// <summary>
        /// IsNew is true when the open flag differs from the previous one. Skill fields change only
        /// when has_skill is 1, so an empty position keeps its old skill. Any exception is logged,
        /// and fields set before it keep their new values.
        /// </summary>
        public void SetData(listStrategosPos value)
        {
            try
            {

                this.IsTalent = value.is_talent == 1;
                bool isopen = value.is_open == 1;
                this.IsNew = isopen == this.IsOpen ? false : true;

                this.IsOpen = isopen;
                this.IsActive = value.pos_type == 0 ? true : false;
                this.HasSkill = value.has_skill == 1 ? true : false;
                if (this.HasSkill)
                {
                    this.SkillId = value.skill_id;
                    this.SkillLevel = value.level;
                    this.SkillLevelData = GlobalData.Strategosvo.GetSkillLevelDataById(this.SkillId, this.SkillLevel);
                    this.SkillLevelId = this.SkillLevelData.id;
                }
            }
            catch (Exception)
            {
                UnityEngine.Debug.LogError("something wrong in StrategosSkillHoleVO SetData");
            }
        }
        /// <summary>
        /// Takes a skill level id, not a level number; SkillLevel is left unchanged.
        /// </summary>
        public void UpdateSkillLevel(int skilllevel)
        {
            this.SkillLevelId = skilllevel;
            this.SkillLevelData = GlobalData.Strategosvo.GetSkillLevelDataById(skilllevel);
        }

        /// <summary>
        /// Position 0 is the talent hole. If the id is missing from skillLevelData, the earlier
        /// SkillLevelData is used.
        /// </summary>
        public void SetInitData(Dictionary<int, Strategos_skill_levelData> skillLevelData, Dictionary<int, Strategos_skillData> skillsData, int skillLevelid, int pos, bool isactive = false)
        {
            this.Pos = pos;
            this.IsTalent = pos == 0;
            if (skillLevelData.ContainsKey(skillLevelid))
            {
                this.SkillLevelData = skillLevelData[skillLevelid];
            }
            this.SkillId = SkillLevelData.skill_id;
            this.IsActive = SkillLevelData.type == 0 ? true : false;
            this.SkillLevel = SkillLevelData.level;
            this.SkillLevelId = SkillLevelData.id;
            this.HasSkill = true;
        }
    }

    public class StrategosSkillVO
    {
        public int SkillLevelId;
        /// <summary>
        /// 册子中的数量
        /// </summary>
        public int Num;
        public Strategos_skill_levelData SkillLevelData;
        public Strategos_skillData SkillData;
    }
}
