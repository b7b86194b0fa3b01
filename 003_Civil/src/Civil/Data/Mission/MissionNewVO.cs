/*
 * Parses a newly issued mission's guid, table id and status from a dictionary and exposes them
 * read-only. InitData unboxes directly, so the status must be stored as a boxed byte and the two
 * ids as boxed ints. All three fields are zero until InitData runs.
 */
using System.Collections.Generic;
namespace Civil.Data.Mission
{
    public class MissionNewVO
    {
        private int missionGuid = 0;
        private int missionId = 0;
        private byte missionStatus = 0;


        public MissionNewVO()
        {

        }

        public int MissionGuid
        {
            get
            {
                return missionGuid;
            }
        }

        public int MissionId
        {
            get
            {
                return missionId;
            }
        }

        public byte MissionStatus
        {
            get
            {
                return missionStatus;
            }
        }

        public void InitData(Dictionary<string, System.Object> data)
        {
            missionGuid = (int)data["missionGuid"];
            missionId = (int)data["missionId"];
            missionStatus = (byte)data["missionStatus"];
        }
    }
}
