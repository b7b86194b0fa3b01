/*
 * Plain struct for one skill use. It holds the source, attack and target ids, the skill id, both
 * forces, and Int16 TargetX, TargetY, DX and DY values.
 */
using System;
namespace Civil.Const
{
    public struct AnySkillUseData
    {
        public long SourceId;
        public int Force;
        public int SkillId;
        public long AttackId;
        public int TargetForce;
        public long TargetId;
        public Int16 TargetX;
        public Int16 TargetY;
        public Int16 DX;
        public Int16 DY;
    }
}
