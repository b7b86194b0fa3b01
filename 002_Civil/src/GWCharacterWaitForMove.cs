/*
 * Waits for the server to agree to a gang war map move and then starts the walk. Enter clears the
 * shared agreeMove flag on the global character info. OnUpdate polls that info on each call. Once
 * the state is WaitForMoveResponse and agreeMove is set, it builds the route with GetMovingPoints
 * and hands it to characterMove.EnterMoving.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class GWCharacterWaitForMove
{

    public GangWarCharacterMove characterMove;

    public GangWarMap map;

    public GWCharacterWaitForMove() { }

    public void Enter()
    {
        GangWarCharacterInfo charInfo = GlobalData.GangDataMng.gangWarInfo.characterInfo;
        
        // Cleared on entry so that only an agreement set after entering can start the walk.
        charInfo.agreeMove = false;
    }

    public void OnUpdate()
    {
        GangWarCharacterInfo charInfo = GlobalData.GangDataMng.gangWarInfo.characterInfo;

        // Runs only while the move waits for the server's answer; once it agrees, the walk
        // starts.
        if (charInfo.state != GangWarMoveState.WaitForMoveResponse)
        {
            return;
        }

        bool stateMove = charInfo.agreeMove;

        if (stateMove)
        {
            List<GangWarMapInfo.Point> movingPoints = GetMovingPoints();

            characterMove.EnterMoving(movingPoints);
        }
    }

    /// <summary>
    /// Builds the ordered list of map points from curLoc to nextLoc, with any stored through points
    /// in between.
    /// </summary>
    static List<GangWarMapInfo.Point> GetMovingPoints()
    {
        GangWarCharacterInfo charInfo = GlobalData.GangDataMng.gangWarInfo.characterInfo;

        // 下一个格子
        int curLocId = charInfo.curLoc;
        int nextLocId = charInfo.nextLoc;
        int key = 0;
        List<GangWarMapInfo.Point> points = new List<GangWarMapInfo.Point>();

        if (curLocId <= nextLocId)
        {
            // Through points are stored once per pair, under the lower id times 1000 plus the
            // higher id. Locations 3 and 12 give key 3012 whichever one the character stands on.
            key = curLocId * 1000 + nextLocId;

            if (GlobalData.GangDataMng.MapInfo.throughPointDic.ContainsKey(key))
            {
                GangWarMapInfo.Point[] throughPointsArr = GlobalData.GangDataMng.MapInfo.throughPointDic[key];
                // The stored through points are placed between the lower location and the higher
                // one, so they are treated as running from lower to higher.
                points.Add(GlobalData.GangDataMng.MapInfo.points[curLocId]);

                points.AddRange(throughPointsArr);
                points.Add(GlobalData.GangDataMng.MapInfo.points[nextLocId]);
            }
            else
            {
                points.Add(GlobalData.GangDataMng.MapInfo.points[curLocId]);
                points.Add(GlobalData.GangDataMng.MapInfo.points[nextLocId]);
            }
        }
        else
        {
            key = nextLocId * 1000 + curLocId;

            if (GlobalData.GangDataMng.MapInfo.throughPointDic.ContainsKey(key))
            {
                GangWarMapInfo.Point[] throughPointsArr = GlobalData.GangDataMng.MapInfo.throughPointDic[key];
                points.Add(GlobalData.GangDataMng.MapInfo.points[nextLocId]);
                points.AddRange(throughPointsArr);
                points.Add(GlobalData.GangDataMng.MapInfo.points[curLocId]);
                // Built from the lower id to the higher one and then reversed so the path starts
                // at curLoc. Moving from 12 to 3 yields point 12, then the through points
                // backwards, then point 3.
                points.Reverse();
            }
            else
            {
                // With no through points, the route is just the two location points, current
                // first.
                points.Add(GlobalData.GangDataMng.MapInfo.points[curLocId]);
                points.Add(GlobalData.GangDataMng.MapInfo.points[nextLocId]);
            }
        }
        return points;
    }
}
