/*
 * Wraps one row of the strategos table, exposing its fields through read-only properties and
 * turning its space-separated active-skill text into a list of ints. ParseXml has to run first,
 * because every property reads the row it stores.
 */
namespace Civil.Data.Strategos
{
    using System;
    using System.Collections.Generic;

    public struct StrategosStruct
    {
        public List<int> ActiveSkills;
        public List<int> UnActiveSkills;
        private StrategosData _data;
        public int Id =>
            this._data.id;
        public int Country =>
            this._data.country;
        public int AudioId =>
            this._data.audio;
        public int ConsumeId =>
            this._data.consume_id;
        public int ActivePosNum =>
            this._data.active_pos_numb;
        public int OpenActivePosNum =>
            this._data.open_active_pos_numb;
        public string Name =>
            this._data.name;
        public string Info =>
            this._data.info;
        public int Model =>
            this._data.model;
        public int Manage =>
            this._data.manage;
        public void ParseXml(StrategosData value)
        {
            this._data = value;
            // Splits on single spaces only, so "101 102" gives [101, 102]. A doubled space leaves
            // an empty entry, which int.Parse rejects with a FormatException.
            string[] strArray = value.active_skills.Split(new char[] { ' ' });
            this.ActiveSkills = new List<int>();
            for (int i = 0; i < strArray.Length; i++)
            {
                this.ActiveSkills.Add(int.Parse(strArray[i]));
            }
            // UnActiveSkills always starts empty here, and nothing in this method fills it.
            this.UnActiveSkills = new List<int>();
        }
    }
}
