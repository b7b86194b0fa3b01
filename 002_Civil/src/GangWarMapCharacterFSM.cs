/*
 * Drives a gang-war map character through three states. Each state is a plain class whose OnUpdate
 * polls the shared GangWarCharacterInfo in GlobalData.GangDataMng and acts only while that info's
 * state field matches. GWCharacterIdle places the character on its current point; when the
 * destination differs, it picks the next point and hands off through
 * characterMove.EnterWaitForMove. GWCharacterMoving walks a copied list of map points frame by
 * frame and calls EnterWaitForEnter at the last one. GWCharacterWaitForEnter clears agreeEnter on
 * entry and returns to idle once that flag turns true. Map point indices 0 and 1 are fuhuodian
 * candidates, and index 2 and up map to map.PointList[index - 2].
 */
using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// Idle state: waits for a destination that differs from the current point and chooses only the
/// next point to move to, leaving the walk itself to the moving state.
/// </summary>
public class GWCharacterIdle
{
    public GangWarCharacterMove characterMove;
    public GangWarCharacter gangCharacter;
    public GangWarMap map;

    /// <summary>
    /// Starts the idle animation, then puts the character back on the coordinates of its recorded
    /// point.
    /// </summary>
    public void Enter()
    {
        gangCharacter.Play();
        CheckLoc();
    }

    /// <summary>
    /// Converts the current point index into the map's x and y with z fixed at 0 and writes them to
    /// the local position.
    /// </summary>
    public void CheckLoc()
    {
        GangWarCharacterInfo curInfo = GlobalData.GangDataMng.gangWarInfo.characterInfo;
        GangWarMapInfo.Point point = GlobalData.GangDataMng.MapInfo.points[curInfo.curLoc];
        characterMove.mTransform.localPosition = new Vector3(point.x, point.y, 0);
    }

    public void OnUpdate()
    {
        GangWarCharacterInfo curInfo = GlobalData.GangDataMng.gangWarInfo.characterInfo;
        // Returning here keeps idle from planning while another state is active.
        if (curInfo.state != GangWarMoveState.Idle) return;

        // Already at the destination, so no move is planned.
        if (curInfo.desPoint == curInfo.curLoc)
        {
            return;
        }
        int nextPos;
        // FindNexPos yields only the next point index, not the whole route.
        bool isOK = FindNexPos(map.PointList, curInfo.desPoint, curInfo.curLoc, curInfo.fuhuodian,
            GlobalData.GangDataMng.MapInfo.edges, out nextPos);

        if (isOK)
        {
            // Stored on the shared character info before switching state.
            curInfo.nextLoc = nextPos;
            characterMove.EnterWaitForMove();
        }
        else
        {
            // No route was found, so the destination is reset through ResetDesPoint before idle is
            // re-entered.
            curInfo.ResetDesPoint();
            characterMove.EnterIdle();
        }
    }

    /// <summary>
    /// A direct edge is taken when it exists and at least one of its two ends is ours. Otherwise a
    /// shortest path is searched over our points plus the two ends. Returns false after an error
    /// tooltip when no path exists.
    /// </summary>
    static bool FindNexPos(List<GangWarPoint> pointList, int desPoint, int curLoc, int fuhuodian, int[,] edges, out int nextPos)
    {
        // Edge weights use int.MaxValue to mean that two points have no direct link.
        int distance = GlobalData.GangDataMng.MapInfo.edges[desPoint, curLoc];
        nextPos = 0;
        //两点直连
        if (distance != int.MaxValue)
        {
            //直连就判断图中还属不史明可用的连接点
            if (GWCharacterIdle.IsBelongMyTeam(pointList, desPoint, fuhuodian) ||
                IsBelongMyTeam(pointList, curLoc, fuhuodian))
            {
                // Example: curLoc 0 is our fuhuodian and desPoint 3 links to it directly, so
                // nextPos is 3 whoever owns point 3.
                nextPos = desPoint;
                return true;
            }
        }
        

        //找到属于自己工会的阵地
        List<int> mypoints = GetMyTeamConquarPoints(pointList, fuhuodian);
        // FindPath appends curLoc and desPoint to this same mypoints list when they are missing,
        // which is why outPut positions can be read back through mypoints below.
        List<int> outPut = null;
        bool isOK = FindPath(mypoints,out outPut, curLoc, desPoint, edges);
        if (!isOK)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("gang_war_ZouBuGuoQuDe"));
            return false;
        }
        
        if (outPut!=null &&outPut.Count > 0)
        {
            // outPut holds positions in mypoints, not map indices, so its first entry is converted
            // back. Example: mypoints [0, 3, 5] and outPut [2, ...] give nextPos 5.
            nextPos = mypoints[outPut[0]];
            return true;
        }
        // A path was reported but it is empty, so there is no next point.
        return false;
    }

    /// <summary>
    /// Ownership by map index: 0 and 1 count only when equal to fuhuodian, 2 to 6 check
    /// PointList[index - 2], and any other index is not ours.
    /// </summary>
    static bool IsBelongMyTeam(List<GangWarPoint> pointList, int index,int fuhuodian)
    {
        if (index >= 0 && index < 2)
        {
            if (index == fuhuodian)//复活点
                return true;
            return false;
        }
        if (index >= 2 && index <= 6)
        {
            int corpsIndex = index - 2;
            return pointList[corpsIndex].IsBelongMyGang();
        }
        return false;
    }

    /// <summary>
    /// Builds our point set: fuhuodian first, then each owned PointList entry shifted by 2 to its
    /// map index. Example: entries 0 and 2 owned with fuhuodian 1 give [1, 2, 4]. The other
    /// fuhuodian is not included.
    /// </summary>
    static List<int> GetMyTeamConquarPoints(List<GangWarPoint> pointList,int fuhuodian)
    {
        List<int> mypoints = new List<int>();
        mypoints.Add(fuhuodian);
        for (int i = 0; i < pointList.Count; i++)
        {
            if (pointList[i].IsBelongMyGang())
            {
                mypoints.Add(i + 2);
            }
        }
        return mypoints;
    }
	
	/**
	 * 在指定范围内查找可用路径
	 * submappoints 指定范围内的点集，起点和终点不在其中时会被加入。
	 * outPut 得到的路径，其元素为 submappoints 中的下标。
	 */
    static bool FindPath(List<int> submappoints,out List<int> outPut,int curLoc,int desPoint, int[,] edges)
    {
        // Each flag stays true when its point was already in the subset and turns false when the
        // point is appended below.
        bool isSameDesPos = true;
        bool isSameCurloc = true;
        
        if (!submappoints.Contains(curLoc))
        {
            submappoints.Add(curLoc);
            isSameCurloc = false;
        }
        if (!submappoints.Contains(desPoint))
        {
            submappoints.Add(desPoint);
            isSameDesPos = false;
        }
        

        // Builds a dense vertCount by vertCount matrix whose row and column k stand for map point
        // submappoints[k].
        DijstraFind.Graphic graphic = new DijstraFind.Graphic();
        int vertCount = submappoints.Count;
        //1拷贝子图所在的数据
        graphic.edges = new int[vertCount][];
        // Both lookups find their point because the two points were added above if missing.
        int locIndex = GetLoc(submappoints, curLoc);
        int desIndex = GetLoc(submappoints, desPoint);
        for (int i = 0; i < graphic.edges.Length; i++)
        {
            graphic.edges[i] = new int[vertCount];
        }

        for (int i = 0; i < vertCount; i++)
        {
            for (int j = 0; j < vertCount; j++)
            {
                // Only the upper triangle is read from the map matrix, as edges[earlier entry,
                // later entry], and it is mirrored so the subgraph stays symmetric.
                if (i < j)
                {
                    graphic.edges[i][j] = edges[submappoints[i], submappoints[j]];

                    // When neither end was in our set, their direct edge is removed so the route
                    // must pass through our own points. Example: subset [1, 2] gains curLoc 4 and
                    // desPoint 5 at positions 2 and 3, and edges[2][3] becomes int.MaxValue.
                    if (i == locIndex && j == desIndex &&!isSameDesPos &&!isSameCurloc)
                    {
                        graphic.edges[i][j] = int.MaxValue;
                    }
                    graphic.edges[j][i] = graphic.edges[i][j];
                }
                else if (i == j)
                {
                    // A point's distance to itself is zero.
                    graphic.edges[i][j] = 0;
                }
            }
        }
        graphic.vert_num = vertCount;
        // DijstraFind fills outPut with positions in submappoints.
        bool isOK = DijstraFind.FindPath(graphic,locIndex,desIndex,out outPut);
        return isOK;

    }

    /// <summary>
    /// Linear search that returns the first position of value, or -1 when value is absent.
    /// </summary>
    static int GetLoc(List<int> points,int value)
    {
        for (int i = 0; i < points.Count; i++)
        {
            if (points[i] == value)
            {
                return i;
            }
        }
        return -1;
    }
}

/// <summary>
/// Moving state: follows a list of map points at MapInfo.speed units per second, one segment at a
/// time.
/// </summary>
public class GWCharacterMoving
{
    public GangWarCharacterMove characterMove;
    public GangWarCharacter gangCharacter;
    /// <summary>
    /// Index of the point last reached; the current target is the point after it.
    /// </summary>
    private int MoveState_Moving_Point_Index;
    private List<GangWarMapInfo.Point> MoveState_Moving_Points = new List<GangWarMapInfo.Point>();

    /// <summary>
    /// Copies the points into the owned list. A null list leaves that list empty, and OnUpdate then
    /// does nothing.
    /// </summary>
    public void Enter(List<GangWarMapInfo.Point> movePoints)
    {
        MoveState_Moving_Point_Index = 0;
        MoveState_Moving_Points.Clear();
        if (movePoints != null)
        {
            for (int i = 0; i < movePoints.Count; i++)
            {
                MoveState_Moving_Points.Add(movePoints[i]);
            }
        }
    }

    public void OnUpdate()
    {
        GangWarCharacterInfo curInfo = GlobalData.GangDataMng.gangWarInfo.characterInfo;
        if (curInfo.state != GangWarMoveState.Moving) return;
        
        // An empty route means no movement.
        if (MoveState_Moving_Points.Count == 0) return;

        Vector3 nextPoint = TurnToVector3(MoveState_Moving_Points[MoveState_Moving_Point_Index + 1]);
        // Direction is recomputed each frame from the current position, so the run animation
        // follows the segment being walked.
        GameAnimationDirection dir = GetDir(characterMove.mTransform.localPosition, nextPoint);
        gangCharacter.Run(dir);
        Vector3 result = GetNextPos(characterMove.mTransform.localPosition, GlobalData.GangDataMng.MapInfo.speed, nextPoint);
        characterMove.mTransform.localPosition = result;
        // MoveTowards returns the target exactly once it is within this frame's step, so this
        // equality test detects arrival.
        if (result == nextPoint)
        {
            MoveState_Moving_Point_Index += 1;
        }

        // Reaching the final point ends the walk. Example: with 3 points the index goes 0, then 1
        // at point 1, then 2 at point 2, and 2 >= 3 - 1 calls EnterWaitForEnter.
        if (MoveState_Moving_Point_Index >= MoveState_Moving_Points.Count - 1)
        {
            characterMove.EnterWaitForEnter();
        }
    }

    static Vector3 TurnToVector3(GangWarMapInfo.Point point)
    {
        return new Vector3(point.x, point.y, 0);
    }

    static Vector3 GetNextPos(Vector3 current, float speed, Vector3 target)
    {
        // Frame-rate independent step: speed times this frame's deltaTime, and MoveTowards never
        // overshoots the target.
        float delta = Time.deltaTime * speed;
        return Vector3.MoveTowards(current, target, delta);
    }

    /// <summary>
    /// 奔跑的时候要表现方向
    /// </summary>
    /// <param name="from"></param>
    /// <param name="to"></param>
    static GameAnimationDirection GetDir(Vector3 from, Vector3 to)
    {
        // Splits the circle into eight 45 degree sectors centred on the eight directions, measured
        // counterclockwise from +x. Example: a step straight up gives 90 and UP, and a step
        // down-left gives 225 and LEFTDOWN.
        GameAnimationDirection dir;
        Vector3 right = new Vector3(1, 0, 0);
        float angle = getAngle(to - from, right);
        // The RIGHT sector wraps around 0, so it is tested with an or.
        if (angle >= 337.5 || angle < 22.5)
        {
            dir = GameAnimationDirection.RIGHT;
        }
        else
            if (angle >= 22.5 && angle < 67.5)
            {
                dir = GameAnimationDirection.RIGHTUP;
            }
            else
                if (angle >= 67.5 && angle < 112.5)
                {
                    dir = GameAnimationDirection.UP;
                }
                else
                    if (angle >= 112.5 && angle < 157.5)
                    {
                        dir = GameAnimationDirection.LEFTUP;
                    }
                    else
                        if (angle >= 157.5 && angle < 202.5)
                        {
                            dir = GameAnimationDirection.LEFT;
                        }
                        else
                            if (angle >= 202.5 && angle < 247.5)
                            {
                                dir = GameAnimationDirection.LEFTDOWN;
                            }
                            else
                                if (angle >= 247.5 && angle < 292.5)
                                {
                                    dir = GameAnimationDirection.DOWN;
                                }
                                else
                                {
                                    dir = GameAnimationDirection.RIGHTDOWN;
                                }

        return dir;
    }

    /// <summary>
    /// Returns the counterclockwise angle from to_ to from_ in [0, 360). Vector3.Angle alone gives
    /// only 0 to 180, so the sign of the cross product's z picks the side. Example: from_ (0, -1)
    /// and to_ (1, 0) give cross z 1, so the result is 360 - 90 = 270.
    /// </summary>
    static float getAngle(Vector3 from_, Vector3 to_)
    {
        if (Vector3.Cross(from_, to_).z <= 0)
            return Vector3.Angle(from_, to_);
        return 360 - Vector3.Angle(from_, to_);
    }
}

/// <summary>
/// Waiting state: holds the character after a walk until the agreeEnter flag on the shared info
/// turns true.
/// </summary>
public class GWCharacterWaitForEnter
{
    public GangWarCharacterMove characterMove;
    public void Enter()
    {
        // Cleared on entry so that a value left from an earlier walk cannot end this wait at once.
        GlobalData.GangDataMng.gangWarInfo.characterInfo.agreeEnter = false;
    }

    public void OnUpdate()
    {
        GangWarCharacterInfo curInfo = GlobalData.GangDataMng.gangWarInfo.characterInfo;
        if (curInfo.state != GangWarMoveState.WaitForEnterResponse)
        {
            return;
        }
        // This class only polls the flag; it never sets it to true.
        bool isAgree = curInfo.agreeEnter;
        if (isAgree)
        {
            characterMove.EnterIdleFromWaitForEnter();
        }
    }
}
