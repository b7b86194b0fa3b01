/*
 * Builds candidate detour points around an obstacle and fills paths with evenly spaced points.
 * GetEscapedPoint takes the offsets from GetAwoidPoints and orders them by their distance from the
 * from→to line on the x–z plane, using Line.GetProjectDistance. GetSmoothStep and fillStepPoints
 * insert a point every step units between consecutive points. SmoothPath does a similar fill with
 * its own stride and drops duplicates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Civil.Modules.Battle.Misc
{
    public class StepUtil
    {

        /// <summary>
        /// Used both as the stride and, in IsTooLong, as the stop distance, so changing it alters
        /// both.
        /// </summary>
        private static float step = 0.5f;

        /// <summary>
        /// 获得障碍物可以影像的安全点
        /// </summary>
        /// <param name="from">起点</param>
        /// <param name="to">终点</param>
        /// <param name="block">障碍物</param>
        /// <param name="distance">障碍距离障碍物的距离</param>
        /// <param name="mode">模模：4代表4方向，8代表8方向，默认4方向寻路</param>
        /// <returns></returns>
        public static List<Vector3> GetEscapedPoint(Vector3 from, Vector3 to, Vector3 block, float distance, int mode = 4) { 

            List<Vector3> result = GetAwoidPoints(block,distance,mode);

            // 安全点到起点和终点组成的直线的垂线距离
            // 安全点到起点和终点组成的直线的垂足（用于计算中间异常值）

            //基于起点和终点构成的直线，让这条直线上垂线距离越小的值越靠后

            Line path = new Line(new Vector2(from.x, from.z), new Vector2(to.x, to.z));

            // Sorts ascending by perpendicular distance to the path line; the Reverse below puts
            // the farthest candidates first.
            result.Sort(delegate(Vector3 v1, Vector3 v2) { 
            
                float d1 = path.GetProjectDistance(new Vector2(v1.x,v1.z));
                float d2 = path.GetProjectDistance(new Vector2(v2.x, v2.z));

                return d1.CompareTo(d2);
            
            });

            //反序，让距离大的在前面
            result.Reverse();

            return result;
        
        }

        /// <summary>
        /// 获得改点的阻挡
        /// </summary>
        /// <param name="point"></param>
        /// <param name="distance"></param>
        /// <param name="mode">4代表4方向，8代表8方向</param>
        /// <returns></returns>
        public static List<Vector3> GetAwoidPoints(Vector3 point, float distance, int mode = 4) { 

            List<Vector3> result = new List<Vector3>();

            // Four axis offsets on the x–z plane with y kept from point; any mode other than 8
            // yields only these four.
            result.Add(point + new Vector3(distance, 0, 0));
            result.Add(point + new Vector3(-distance, 0, 0));
            result.Add(point + new Vector3(0, 0, distance));
            result.Add(point + new Vector3(0, 0, -distance));

            if(mode == 8){
                
                // Diagonals lie distance·√2 from point, e.g. about 1.414 for distance 1.
                result.Add(point + new Vector3(distance, 0, -distance));
                result.Add(point + new Vector3(distance, 0, distance));
                result.Add(point + new Vector3(-distance, 0, distance));
                result.Add(point + new Vector3(-distance, 0, -distance));
           
            }             
            return result;
        
        }

        public static List<Vector3> GetSmoothStep(List<Vector3> src)
        {
            // With zero or one point the same list instance comes back, not a copy.
            if (src.Count <= 1)
            {
                return src;
            }
            
            List<Vector3> stepPoints = new List<Vector3>(src.Count);
            for (int i = 0, max = src.Count - 1; i < max; i++)
            {
                fillStepPoints(stepPoints, src[i], src[i + 1]);
            }
            // 经测试粒子飞行路径曲线不需要*0.1的精度，vs的精度已经足够了
            if (!src[src.Count - 1].Equals(stepPoints[stepPoints.Count - 1]))
            {
                // Each pair adds its start and inner points but not its end, so the last source
                // point is appended unless it exactly equals the last point added.
                stepPoints.Add(src[src.Count - 1]);
            }
            return stepPoints;
        }

        /**
        * 填充
        */
        public static void fillStepPoints(List<Vector3> points, Vector3 f, Vector3 t)
        {
            // Adds f, then a point every step toward t while more than step remains; e.g.
            // f=(0,0,0), t=(0,1.2,0) adds f, (0,0.5,0), (0,1.0,0) and stops with 0.2 left.
            points.Add(f);
            if (IsTooLong(f, t))
            {
                Vector3 start;
                float _step_ = step;
               
                    // The start point keeps all three coordinates of f.
                    start = f;

                // When x and z match within 0.01 only y changes, and when y and z match only x
                // changes; other directions use MoveTowards, which never passes t.
                if (equals(f.x, t.x) && equals(f.z, t.z))
                {
                    //x轴成一个平面，纵向
                    _step_ = t.y > f.y ? _step_ : -_step_;
                    while (IsTooLong(start, t))
                    {
                        start = new Vector3( start.x, start.y + _step_, start.z);
                        points.Add(start);
                        
                    }
                }
                else if (equals(f.y, t.y) && equals(f.z, t.z))
                {
                    //y轴成平面，横向
                    _step_ = t.x > f.x ? _step_ : -_step_;
                    while (IsTooLong(start, t))
                    {
                        start = new Vector3(start.x + _step_, start.y, start.z);
                        points.Add(start);
                    }
                   
                }
                else
                {
                    //MoveTorWrong(起点，终点，最大移动量)
                    while (IsTooLong(start, t))
                    {
                        start = Vector3.MoveTowards(start, t, step);
                        points.Add(start);
                    }
                  
                }
            }
        }

        public static List<Vector3> SmoothPath(List<Vector3> path)
        {
            List<Vector3> tempPath = new List<Vector3>();
            // A path with fewer than two points gives an empty list.
            for (int i = 0; i < path.Count - 1; ++i)
            {
                Vector3 pt1 = path[i];
                Vector3 pt2 = path[i + 1];

                // Contains compares Vector3 values exactly, so only identical points are skipped.
                if (!tempPath.Contains(pt1))
                {
                    tempPath.Add(pt1);
                }
                // Steps 0.5 until less than 0.71 remains; a gap of 1.5 adds points 0.5 and 1.0
                // from pt1.
                while (Vector3.Distance(pt1, pt2) >= 0.71f)
                {
                    pt1 = Vector3.MoveTowards(pt1, pt2, 0.5f);
                    if (!tempPath.Contains(pt1))
                    {
                        tempPath.Add(pt1);
                    }
                }
                if (!tempPath.Contains(pt2))
                {
                    tempPath.Add(pt2);
                }
            }

            return tempPath;
        }


        public static bool equals(float x1, float x2)
        {
            return Math.Abs(x1 - x2) <= 0.01f;
        }

        private static bool IsTooLong(Vector3 f, Vector3 t)
        {
            return Vector3.Distance(f, t) > step;
        }
    }
}
