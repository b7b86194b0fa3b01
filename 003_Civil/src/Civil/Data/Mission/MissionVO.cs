/*
 * Read-only view of one task table row, filled by ParseXML. ParseXML copies the id, type, name,
 * location, description, reward output id and follow-up mission id, and stores the location and
 * the reward output id as strings. The card, coin, debris, diamond and experience fields are never
 * assigned in this class, and neither is the id field behind GeneralModelId, so they all read as
 * zero.
 */
using System;
namespace Civil.Data.Mission
{
    public class MissionVO
    {
        private int card_model_id;

        private int coin;

        private int debris;

        private int diamond;

        private int exp;

        private int id;

        private string info;

        private int mission_model_id;

        private string name;

        private string output_id;

        private int type;

        private string where;

        public MissionVO()
        {
        }

        public int MissionModelId
        {
            get { return mission_model_id; }
        }

        public int Type
        {
            get { return type; }
        }

        public string Name
        {
            get { return name; }
        }

        public string Where
        {
            get { return where; }
        }

        public string Info
        {
            get { return info; }
        }

        public int Exp
        {
            get { return exp; }
        }

        public int Coin
        {
            get { return coin; }
        }

        public int Diamond
        {
            get { return diamond; }
        }

        public int Debris
        {
            get { return debris; }
        }

        public int CardModelId
        {
            get { return card_model_id; }
        }

        /// <summary>
        /// Returns the id field, which ParseXML does not set; the row's own id is exposed by
        /// MissionModelId.
        /// </summary>
        public int GeneralModelId
        {
            get { return id; }
        }

        public string OutPutId
        {
            get { return output_id; }
        }

        public int NextMissionId
        {
            get;
            private set;
        }

        public void ParseXML(TaskData xml)
        {
            mission_model_id = xml.id;
            type =xml.taskType;
            name = xml.name;
            where = xml.where.ToString();
            info = xml.info;
            output_id = xml.rewardOutPutId.ToString();
            NextMissionId = xml.postTaskId;
        }
    }
}
