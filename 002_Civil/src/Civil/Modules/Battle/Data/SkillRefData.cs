/*
 * Provides two adapters that copy fields from network messages into plain data objects. Each Parse
 * fills this instance and returns it, so construction and parsing can be chained, as in new
 * SkillRefData().Parse(msg). Target coordinates are halved on the way in; every other value is
 * copied unchanged.
 */
using UnityEngine;
using Civil.Modules.Battle.Data;

namespace Civil.Modules.Battle.Data
{
	public class SkillAddTroopRef
    {
        public int Target;
        public int Serial;
        public int Skill;

        /// <summary>
        /// 瞬移后的X
        /// </summary>
        public float TargetX;
        /// <summary>
        /// 瞬移后的y
        /// </summary>
        public float TargetY;

        public int Effect;
		

		public SkillAddTroopRef ()
        {
        }

        /// <summary>
        /// Returns this rather than a new object, so the caller gets back the same filled instance.
        /// </summary>
        public SkillAddTroopRef Parse(C2004_GC_SKILL_ADD_TROOP data)
        {
            Serial = data.skillId;
            this.Skill = data.skillModelId;
            Target = data.visualId;
            Effect = data.effectModelId;

            //翻转战场，所以坐标要进行转化
            this.TargetX = ((float)data.x) / 2f;
            // Both coordinates are cast to float before halving, so an odd value keeps its
            // fraction: y = 7 gives TargetY = 3.5.
            this.TargetY = ((float)data.y) / 2f;

            return this;
        }
    }
    public class SkillRefData
    {
        public int Serial;
        public int Skill;
        public int Attacker;
        public int Target;
        public int TargetOwner;
        public float TargetX;
        public float TargetY;
        public float Dx;
        public float Dy;

        public SkillRefData()
        {
        }

		public SkillRefData Parse (C2004_GC_CASE_SKILL data)
        {
            Serial = data.skillId;
            this.Skill = data.skillModelId;
            Attacker = data.attackId;
            Target = data.targetVisualId;
            TargetOwner = data.targetControlId;

            //翻转战场，所以坐标要进行转化
            this.TargetX = ((float)data.targetX)/2;
            // As above, targetY = 9 gives TargetY = 4.5; targetX on the line before is halved the
            // same way.
            this.TargetY = ((float)data.targetY)/2f;
            // Dx and Dy are copied as they are, without the halving applied to the target
            // coordinates.
            this.Dx = data.dX;
            this.Dy = data.dY;
            return this;
        }
    }

	
}
