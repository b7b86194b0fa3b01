/*
 * Parses a server push of one mission's status change and holds its guid and status byte
 * read-only. Both fields are zero until InitData runs, and a missing key or a value of another
 * boxed type makes InitData throw.
 */
using System;
using System.Collections.Generic;



namespace Civil.Data.Mission
{
    public class MissionPushStatusVO
    {
        private int missionGuid = 0;
        private byte missionStatus = 0;


        public MissionPushStatusVO()
        {

        }

        public int MissionGuid
        {
            get
            {
                return missionGuid;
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
            missionStatus = (byte)data["missionStatus"];
        }
    }
}
