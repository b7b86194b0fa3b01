/*
 * Reads one skill hole's position, skill id and quality from a dictionary and exposes them
 * read-only. The casts are unboxing conversions, so positionId and quality must be stored as boxed
 * bytes and skillId as a boxed int, or InitData throws.
 */
using System.Collections.Generic;
namespace Civil.Data.Mission
{
    public class MissionAwardSkillHoleVO
    {
        private byte positionId = 0;
        private int skillId = 0;
        private byte quality = 0;

        public MissionAwardSkillHoleVO()
        {
        }

        public byte PositionId
        {
            get
            {
                return positionId;
            }
        }

        public int SkillId
        {
            get
            {
                return skillId;
            }
        }

        public byte Quality
        {
            get
            {
                return quality;
            }
        }

        public void InitData(Dictionary<string, System.Object> data)
        {
            positionId = (byte)data["positionId"];
            skillId = (int)data["skillId"];
            quality = (byte)data["quality"];
        }
    }
}
