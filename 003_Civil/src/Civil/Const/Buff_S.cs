/*
 * Value struct for one buff: its source, buff id and guid, target type and id, and Int64 begin and
 * end times.
 */
using System;

namespace Civil.Const
{
    public struct Buff_S
    {
        public long SourceId;
        public Int32 BuffId;
        public Int32 BuffGuid;
        public Byte TargetType;
        public long TargetId;
        public Int64 BeginTime;
        public Int64 EndTime;
    }
}
