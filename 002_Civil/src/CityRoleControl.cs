/*
 * Moves a big-map character between cities along stored waypoint edges and draws it through a
 * render-to-texture model. SetPath turns a route into a queue of CityMapPoint edges. Update pops
 * one edge at a time through GetPath into an array of coordinate ids. StartMoveFollowPath and
 * MoveTo then advance a fixed distance toward the current id each frame. Finishing an edge clears
 * path, stands the model and broadcasts UPDATE_CURRENT_CITY, after which Update takes the next
 * queued edge.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Walks a map character along waypoint edges between cities, switching to a ship on middle legs of
/// ship routes, and broadcasts UPDATE_CURRENT_CITY when a leg ends.
/// </summary>
public class CityRoleControl : WindowControl
{
    private int step = 0;

    private float square2 = 0.707f;
    /// <summary>
    /// Distance moved per frame in local units, and also the arrival radius that MoveTo checks.
    /// </summary>
    private float speedPoint = 5f;

    /// <summary>
    /// Coordinate ids of the edge in progress, kept as strings and parsed with int.Parse; null
    /// between edges.
    /// </summary>
    private string[] path;
    private GameAnimationDirection direction;
    private Vector3 xVector3 = new Vector3(1f, 0, 0);
    private bool isMoving;
    private List<CityMapPoint> points;

    private CityMapPoint currentPoint;
    /// <summary>
    /// City id the current edge ends at. It is sent with UPDATE_CURRENT_CITY, and SetPath uses it
    /// as the start when a route arrives mid-move.
    /// </summary>
    private int to;
    /// <summary>
    /// Type of the whole current edge, while roleType is what is shown at the current step.
    /// </summary>
    private CityRoleType roleWayType;

    public int RoleId;
    public int End;
    public RoleControlType RoleType;

    CityRoleType roleType = CityRoleType.role;

    Vector3 direSpeed;

    private int currentid;

    UITexture playerTexture;
    CityRoleWindowModel playerModel;

    readonly int modelid = 810005;

    public bool IsMoving { get { return isMoving; } }

    public override void Initialize()
    {
        points = new List<CityMapPoint>();

        playerTexture = transform.FindChild("Sprite_Role/Texture_General").GetComponent<UITexture>();
        // The model renders into the role's UITexture and is also registered in
        // MainUIWindowListener.BigmapModels; OnDestroy removes it from both.
        playerModel = WindowModelManager.GetInstance().AddModel<CityRoleWindowModel>(playerTexture, 512, 512, 2);
        playerModel.Modelid = modelid;
        playerModel.transform.localScale = new Vector3(110, 110, 110);
        playerModel.SetTextureSize(256);
        playerModel.SetReplaceModelPath(ResPath.GeneralModelPath + modelid);
        WindowModelManager.GetInstance().StartRenderer(playerModel);

        MainUIWindowListener.BigmapModels.Add(playerModel);
       
        Stop();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        WindowModelManager.GetInstance().RemoveModel(playerModel);

        MainUIWindowListener.BigmapModels.Remove(playerModel);
    }

    /// <summary>
    /// Runs once per frame for the waypoint path[step]: it re-aims direSpeed, shows the ship or the
    /// figure, and scales it (110 for the figure, 90 for the ship). When the target is within
    /// speedPoint, it snaps onto the target and advances step.
    /// </summary>
    private void MoveTo(Vector3 targetVector3)
    {
        changeDirectionByAngle(targetVector3);

        var action = roleType == CityRoleType.ship ? GameAnimationAction.runDrum : GameAnimationAction.run;

        playerModel.SetMapRoleType(roleType);
        playerModel.transform.localScale = roleType == CityRoleType.role ? new Vector3(110, 110, 110) : new Vector3(90,90,90);

        if (Vector3.Distance(targetVector3, this.transform.localPosition) <= speedPoint)
        {
            step++;
            setPos(targetVector3);

            // Edge finished: dropping path stops StartMoveFollowPath, and with isMoving false,
            // Update pulls the next queued edge.
            if (path != null && step >= path.Length)
            {
                Array.Clear(path, 0, path.Length);
                path = null;
                action = GameAnimationAction.st;
                isMoving = false;
                Stop();

                Messenger.Broadcast(CitySystemModuleEvent.UPDATE_CURRENT_CITY.ToString(), to, RoleId, RoleType);
            }
        }

        setPos(this.transform.localPosition + direSpeed);
    }

    public void Stop()
    {
        playerModel.SetModelStatus(CityRoleStatus.crsStand);
    }

    /// <summary>
    /// Turns the offset to the target into a counterclockwise angle from +x and sets direSpeed to
    /// speedPoint along it. It then picks one of eight 45° sectors, each centred on a multiple of
    /// 45°, to yaw the model. Example: offset (-3, 3) gives 135°, LEFTUP, yaw -45°; offset (0, -2)
    /// gives 270°, DOWN, yaw 180°.
    /// </summary>
    private void changeDirectionByAngle(Vector3 targetVector3)
    {
        float angle = getAngle(targetVector3 - this.transform.localPosition, xVector3);
        direSpeed = Vector3.zero;

        direSpeed.x = Mathf.Cos(angle * Mathf.Deg2Rad) * speedPoint;
        direSpeed.y = Mathf.Sin(angle * Mathf.Deg2Rad) * speedPoint;

        playerModel.SetModelStatus(CityRoleStatus.crsRun);

        if ((angle >= 337.5 && angle <= 360) || (angle < 22.5 && angle >= 0))
        {
            direction = GameAnimationDirection.RIGHT;
            playerModel.modeHolder.transform.localRotation = Quaternion.Euler(0.0f, 90.0f, 0.0f);
        }
        else if (angle >= 22.5 && angle < 67.5)
        {
            direction = GameAnimationDirection.RIGHTUP;
            playerModel.modeHolder.transform.localRotation = Quaternion.Euler(0.0f, 45.0f, 0.0f);
        }
        else if (angle >= 67.5 && angle < 112.5)
        {
            direction = GameAnimationDirection.UP;
            playerModel.modeHolder.transform.localRotation = Quaternion.Euler(0.0f, 0.0f, 0.0f);
        }
        else if (angle >= 112.5 && angle < 157.5)
        {
            direction = GameAnimationDirection.LEFTUP;
            playerModel.modeHolder.transform.localRotation = Quaternion.Euler(0.0f, -45.0f, 0.0f);
        }
        else if (angle >= 157.5 && angle < 202.5)
        {
            direction = GameAnimationDirection.LEFT;
            playerModel.modeHolder.transform.localRotation = Quaternion.Euler(0.0f, -90.0f, 0.0f);
        }
        else if (angle >= 202.5 && angle < 247.5)
        {
            direction = GameAnimationDirection.LEFTDOWN;
            playerModel.modeHolder.transform.localRotation = Quaternion.Euler(0.0f, -135.0f, 0.0f);
        }
        else if (angle >= 247.5 && angle < 292.5)
        {
            direction = GameAnimationDirection.DOWN;
            playerModel.modeHolder.transform.localRotation = Quaternion.Euler(0.0f, 180.0f, 0.0f);
        }
        else
        {
            direction = GameAnimationDirection.RIGHTDOWN;
            playerModel.modeHolder.transform.localRotation = Quaternion.Euler(0.0f, 135.0f, 0.0f);
        }
    }

    private void setPos(Vector3 endVector3)
    {
        this.transform.localPosition = endVector3;
    }

    /// <summary>
    /// Gives one of eight step directions: ±1 on one axis when x or y already match the target,
    /// otherwise ±0.707 on both axes, a diagonal of length about 1. Example: from (0,0) to (5,-2)
    /// gives (0.707, -0.707); to the same point it gives (0,0).
    /// </summary>
    private Vector3 getDirectSpeed(Vector3 endt)
    {
        Vector3 startPos = this.transform.localPosition;

        Vector3 returnVector3;
        returnVector3 = new Vector3();

        if (startPos.x == endt.x)
        {
            returnVector3.x = 0;
            returnVector3.y = startPos.y < endt.y ? 1 : (startPos.y > endt.y ? -1 : 0);
        }
        else if (startPos.y == endt.y)
        {
            returnVector3.y = 0;
            returnVector3.x = startPos.x < endt.x ? 1 : -1;
        }
        else
        {
            if (startPos.x < endt.x)
            {
                returnVector3.x = square2;
            }
            else
            {
                returnVector3.x = -square2;
            }
            returnVector3.y = startPos.y < endt.y ? square2 : -square2;
        }

        return returnVector3;
    }

    /// <summary>
    /// Extends Vector3.Angle's 0–180 result to 0–360. With to_ as +x, the cross product's z is
    /// -from_.y, so upward vectors keep the angle and downward ones get 360 minus it: (1,-1) gives
    /// 315.
    /// </summary>
    private float getAngle(Vector3 from_, Vector3 to_)
    {
        if (Vector3.Cross(from_, to_).z <= 0)
        {
            return Vector3.Angle(from_, to_);
        }
        else
        {
            return 360 - Vector3.Angle(from_, to_);
        }
    }

    /// <summary>
    /// 设置路径
    /// </summary>
    public void SetPath(int start, int end)
    {
        // While moving, the new route starts from the city the current edge heads to. The edge in
        // progress finishes first, because Update only pulls from points when not moving.
        if (isMoving)
        {
            start = to;
        }

        if (start == end) { return; }

        End = end;

        // Each neighbouring pair of returned ids becomes one edge, and a final edge links the last
        // id to end, so n ids yield n queued edges. Clear discards any edges still queued.
        string[] datas = CityMapManager.Instance.FindWayStrings(start, end);
        points.Clear();

        for (int i = 0; i < datas.Length - 1; i++)
        {
            CityMapPoint point = new CityMapPoint();
            Edge way = CityMapManager.Instance.FindWayPoints(datas[i], datas[i + 1], out point.IsInverse);
            point.Waypoint = way.WayPoints;
            points.Add(point);
        }

        CityMapPoint endPoint = new CityMapPoint();
        Edge lastWay = CityMapManager.Instance.FindWayPoints(datas[datas.Length - 1], end + string.Empty, out endPoint.IsInverse);

        endPoint.Waypoint = lastWay.WayPoints;
        points.Add(endPoint);
    }

    /// <summary>
    /// On a ship edge, step 0 and the last step show the walking figure and the steps between show
    /// the ship; other edge types show their own type throughout. Example: a four-id ship path
    /// shows figure, ship, ship, figure.
    /// </summary>
    private void StartMoveFollowPath()
    {
        if (step < path.Length)
        {
            if (roleWayType == CityRoleType.ship)
            {
                if (step == 0 || step == path.Length - 1)
                {
                    roleType = CityRoleType.role;
                }
                else
                {
                    roleType = roleWayType;
                }
            }
            else
            {
                roleType = roleWayType;
            }
            Vector3 target = BigMapCoordinate.Map[int.Parse(path[step])];
            MoveTo(target);
        }
    }

    protected override void Update()
    {
        base.Update();

        // A new edge is taken only when none is in progress. isMoving is set below on every frame
        // a path exists and cleared by MoveTo on arrival.
        if (!IsMoving && points != null && points.Count > 0)
        {
            path = GetPath();

            if (path.Length > 0)
            {
                step = 0;
            }
        }

        if (path != null && path.Length > 0)
        {
            isMoving = true;
            StartMoveFollowPath();
        }
    }

    /// <summary>
    /// Pops the first queued edge, splits its comma-separated ids and sets to and roleWayType from
    /// it. It appends the destination city's coordinate_id so the last step lands on the city.
    /// Example: way_points "3,4,5", not inverse, from city 12, gives 5,4,3 plus city 12's
    /// coordinate id.
    /// </summary>
    string[] GetPath()
    {
        currentPoint = points[0];
        string[] list = currentPoint.Waypoint.way_points.Split(',');
        to = currentPoint.Waypoint.to;
        roleWayType = (CityRoleType)currentPoint.Waypoint.type;
        // Stored edge order is reversed when not inverse; to then becomes from so UPDATE_CURRENT_CITY names
        // the city actually reached.
        if (currentPoint.IsInverse == false)
        {
            to = currentPoint.Waypoint.from;
            Array.Reverse(list);
        }
        points.RemoveAt(0);
        
        string ids = string.Join(",", list);
        currentid = GlobalData.CitySystemVo.CityDictionary[to].BaseData.coordinate_id;
        ids = ids + "," + currentid;
        return ids.Split(',');
    }

    /// <summary>
    /// Classifies targetVector3 itself, not its offset from this position, into the same eight
    /// sectors as changeDirectionByAngle. It only sets direction and leaves the model's rotation
    /// alone.
    /// </summary>
    internal void UpdateDirection(Vector3 targetVector3)
    {
        float angle = getAngle(targetVector3, xVector3);

        if (angle >= 337.5 || angle < 22.5)
        {
            direction = GameAnimationDirection.RIGHT;
        }
        else if (angle >= 22.5 && angle < 67.5)
        {
            direction = GameAnimationDirection.RIGHTUP;
        }
        else if (angle >= 67.5 && angle < 112.5)
        {
            direction = GameAnimationDirection.UP;
        }
        else if (angle >= 112.5 && angle < 157.5)
        {
            direction = GameAnimationDirection.LEFTUP;
        }
        else if (angle >= 157.5 && angle < 202.5)
        {
            direction = GameAnimationDirection.LEFT;
        }
        else if (angle >= 202.5 && angle < 247.5)
        {
            direction = GameAnimationDirection.LEFTDOWN;
        }
        else if (angle >= 247.5 && angle < 292.5)
        {
            direction = GameAnimationDirection.DOWN;
        }
        else
        {
            direction = GameAnimationDirection.RIGHTDOWN;
        }
    }
}

/// <summary>
/// One queued edge: the waypoint record, walked in stored order when IsInverse is true and reversed
/// otherwise.
/// </summary>
public class CityMapPoint
{
    public bool IsInverse;
    public City_waypointData Waypoint;
}
