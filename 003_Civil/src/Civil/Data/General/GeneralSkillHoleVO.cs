/*
 * Fills a skill slot from either a fighting-general row or a strategos skill hole, looking up
 * skill data only when the id is positive; otherwise Skill keeps whatever it held before.
 */
using Civil.Const;
using Civil.Data.Skill;
using Civil.Data.Strategos;

namespace Civil.Data.General
{
	public class GeneralSkillHoleVO
	{
		public int Position;
		public int SkillModelId;
		public bool IsOpen
		{
			get;
			set;
		}
		public GeneralSkillDataVO Skill
		{
			get;
			set;
		}
		public void SetSkillHoleData(listFightGeneral data)
		{
			Position=data.numb;
			// Any isOpen value of 1 or more counts as open.
			IsOpen=data.isOpen>=1;//位置是否开启 1:开启 0:未开启''
			SkillModelId=data.generalModelId;
			if(SkillModelId>0)
			{
				Skill=SkillDataManager.GetGeneralSkill(SkillModelId);
			}
		}
		public void SetSkillHoleData(StrategosSkillHoleVO data)
		{
			Position=data.Pos;
			IsOpen=data.IsOpen;//位置是否开启 1:开启 0:未开启''
			SkillModelId=data.SkillLevelId;
			if(SkillModelId>0)
			{
				Skill=SkillDataManager.GetGeneralSkill(SkillModelId);
			}
		}
	}
}
