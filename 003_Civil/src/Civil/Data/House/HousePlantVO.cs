/*
 * Growth record for one planted plot: seed id, cycle counters, mature timestamp, output and icon,
 * with headScreenPos defaulting to (-2048, -2048, 0).
 */
using UnityEngine;

namespace Civil.Data.House
{
    public class HousePlantVO
    {
        public int plantId;
        public HousePlantState state;
        public long matureStamp;
        public int totalGrowTime;
        public int curCircle;
        public int circleCount;
        public int groundLocation;
        public int outputFruit;//得到的果实id
        public int outputNum;//产出数量
        public string iconName;//对应果树图片icon

        public Vector3 headScreenPos = new Vector3(-2048, -2048, 0);
    }
}
