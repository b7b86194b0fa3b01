/*
 * Holds one dialogue line for display, copied from a DialogueData row by ParseData. The dialogue
 * id and index have private setters, so only ParseData sets them. Icon, resource, content, audio,
 * side and type stay publicly writable. BgId, Location and RoleId are not set by ParseData and
 * keep their default of zero.
 */
using System;
namespace Civil.Data.Mission
{
    public class MissionDialogueVO
    {
        public MissionDialogueVO()
        {
        }

        public int DialougeId
        {
            get;
            private set;
        }

        public int BgId
        {
            get;
            private set;
        }

        public int Index
        {
            get;
            private set;
        }

        public int IconId
        {
            get;
            set;
        }

        public int Location
        {
            get;
            private set;
        }

        public int RoleId
        {
            get;
            private set;
        }

        public string ResourceId
        {
            get;
            set;
        }

        public string Content
        {
            get;
            set;
        }

        public string Audio
        {
            get;
            set;
        }

        public int Side
        {
            get;
            set;
        }

        public int DialogueType
        {
            get;
            set;
        }

        public void ParseData(DialogueData xml)
        {
            DialougeId = xml.dialogue_id;
            IconId = xml.icon_id;
            ResourceId = xml.resource_id;
            Content = xml.content;
            Audio = xml.audio.ToString();
            Side = xml.side;
            DialogueType = xml.dialogue_type;
            Index = xml.index;
        }
    }

}
