/*
 * Tracks one character's position on the gang war map as indexes into MapInfo.points. An incoming
 * location number is converted by GetRealIndex, with 0 meaning the fuhuodian point, and desPoint
 * is reset to curLoc whenever the location is set.
 */
using UnityEngine;

public class GangWarCharacterInfo
{

    private int _curLoc;

    public int curLoc
    {
        get
        {
            return _curLoc;
        }
        set
        {
            _curLoc = value;
        }
    }

    public int desPoint;

    public int nextLoc;

    public int fuhuodian;

    public GangWarMoveState state = GangWarMoveState.Idle;

    public bool agreeMove;

    public bool agreeEnter;

    public void ResetDesPoint()
    {
        desPoint = curLoc;
    }

    public void SetLoc(int loc, int fuhuodian)
    {
        int realIndex = GetRealIndex(fuhuodian, loc);
        // An out-of-range index logs an error and keeps the old curLoc, but fuhuodian and desPoint
        // are still updated below.
        if (realIndex >= 0 && realIndex < GlobalData.GangDataMng.MapInfo.points.Count)
        {
            curLoc = realIndex;
        }
        else
        {
            Debug.LogError("loc wrong, loc:" + loc );
        }

        this.fuhuodian = fuhuodian;
        ResetDesPoint();
    }

    public void RefreshLoc(int loc)
    {
        int tempIndex = GetRealIndex(fuhuodian, loc);
        // The location is applied only while the state is Idle, and unlike SetLoc there is no
        // bounds check.
        if (state == GangWarMoveState.Idle)
        {
            curLoc = tempIndex;
        }
    }

    /// <summary>
    /// Location 0 maps to fuhuodian and any other location n maps to n + 1, e.g. 3 → 4.
    /// GetNormalIndex reverses this for indexes 2 and up (4 → 3) and folds 0 and 1 into 0.
    /// </summary>
    public static int GetRealIndex(int fuhuodian, int index)
    {
        int realIndex = 0;
        if (index == 0)
        {
            realIndex = fuhuodian;
        }
        else
        {
            realIndex = index - 1 + 2;
        }

        return realIndex;
    }

    public static int GetNormalIndex(int index)
    {
        int result = 0;
        if (index >= 0 && index <= 1)
        {
            result = 0;
        }
        else
        {
            result = index - 2 + 1;
        }

        return result;
    }
}
