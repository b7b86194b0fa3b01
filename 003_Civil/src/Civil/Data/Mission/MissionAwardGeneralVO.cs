/*
 * Parses one general reward entry from a loosely typed dictionary into a read-only view. The view
 * holds the general's guid and model id plus a list of skill-hole entries. InitData casts each
 * field directly, so a missing key or a value of another boxed type throws. Each value in the
 * nested skillHoleList dictionary is passed to MissionAwardSkillHoleVO.InitData in enumeration
 * order.
 */
using System.Collections.Generic;
namespace Civil.Data.Mission
{
    public class MissionAwardGeneralVO
    {
        private int generalGuid = 0;
        private int generalModelId = 0;
        /// <summary>
        /// Created in the constructor, so SkillHoleVos is never null. InitData appends to it, so
        /// calling InitData twice keeps the earlier holes.
        /// </summary>
        private List<MissionAwardSkillHoleVO> skillHoleVos;

        public MissionAwardGeneralVO()
        {
            skillHoleVos = new List<MissionAwardSkillHoleVO>();
        }

        public int GeneralGuid
        {
            get
            {
                return generalGuid;
            }
        }

        public int GeneralModelId
        {
            get
            {
                return generalModelId;
            }
        }

        public List<MissionAwardSkillHoleVO> SkillHoleVos
        {
            get
            {
                return skillHoleVos;
            }
        }

        public void InitData(Dictionary<string, System.Object> data)
        {
            generalGuid = (int)data["generalGuid"];
            generalModelId = (int)data["generalModelId"];

            // The keys of skillHoleList are ignored; only its values are parsed.
            Dictionary<string, System.Object> skillHoleList = (Dictionary<string, System.Object>)data["skillHoleList"];
            foreach (var item in skillHoleList)
            {
                MissionAwardSkillHoleVO vo = new MissionAwardSkillHoleVO();
                vo.InitData((Dictionary<string, System.Object>)item.Value);
                skillHoleVos.Add(vo);
            }
        }
    }
}
