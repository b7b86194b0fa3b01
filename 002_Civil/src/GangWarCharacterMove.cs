/*
 * Moves the player's gang-war character through a four-state cycle. The current state is kept in
 * the shared GlobalData.GangDataMng.gangWarInfo.characterInfo, not in this component. OnUpdate
 * reads that state on each call and forwards to the matching state object. The Enter methods
 * switch the state, prime the state object and send start-move or end-move requests through
 * NetService. Replies arrive through Messenger listeners and set the agreeMove or agreeEnter flag,
 * or return to Idle when an end-move fails.
 */
using UnityEngine;
using System.Collections.Generic;


public class GangWarCharacterMove : MonoBehaviour
{
    private GangWarCharacter gangCharacter;

    private Transform _mTransform;

    /// <summary>
    /// In Awake each state object gets a back-reference to this component. Only idle and moving
    /// also receive the GangWarCharacter, and only idle and waitForMove receive the map through
    /// SetMap.
    /// </summary>
    GWCharacterIdle idleState = new GWCharacterIdle();
    GWCharacterWaitForMove waitForMoveState = new GWCharacterWaitForMove();
    GWCharacterMoving movingState = new GWCharacterMoving();
    GWCharacterWaitForEnter waitForEnterState = new GWCharacterWaitForEnter();

    private void Awake()
    {
        idleState.characterMove = this;
        waitForMoveState.characterMove = this;
        movingState.characterMove = this;
        waitForEnterState.characterMove = this;

        gangCharacter = GetComponent<GangWarCharacter>();
        idleState.gangCharacter = gangCharacter;
        movingState.gangCharacter = gangCharacter;

        // OnDestroy removes these listeners with the same keys. Without that pairing, a destroyed
        // component would still receive the replies.
        Messenger.AddListenerProtocol(20621008.ToString(), GC_GANG_WAR_START_MOVE);
        Messenger.AddListenerProtocol(20621010.ToString(), GC_GANG_WAR_END_MOVE);
    }

    private void OnDestroy()
    {
        Messenger.RemoveListenerProtocol(20621008.ToString(), GC_GANG_WAR_START_MOVE);
        Messenger.RemoveListenerProtocol(20621010.ToString(), GC_GANG_WAR_END_MOVE);
    }

    public void SetMap(GangWarMap map)
    {
        idleState.map = map;
        waitForMoveState.map = map;
    }

    public void OnUpdate()
    {
        // A state that matches no case runs nothing for this update.
        GangWarMoveState state = GlobalData.GangDataMng.gangWarInfo.characterInfo.state;
        switch (state)
        {
            case GangWarMoveState.Idle:
                idleState.OnUpdate();
                break;
            case GangWarMoveState.WaitForMoveResponse:
                waitForMoveState.OnUpdate();
                break;
            case GangWarMoveState.Moving:
                movingState.OnUpdate();
                break;
            case GangWarMoveState.WaitForEnterResponse:
                waitForEnterState.OnUpdate();
                break;
        }
    }

    public Transform mTransform
    {
        get {
            if (_mTransform == null)
            {
                _mTransform = transform;
            }
            return _mTransform; 
        }
    }

    #region idle state

    public void EnterMoving(List<GangWarMapInfo.Point> points)
    {
        SetState(GangWarMoveState.Moving);
        
        movingState.Enter(points);

        GangWarSyncInfo warInfo = GlobalData.GangDataMng.gangWarInfo;
        // On leaving curLoc, its count goes down before the map is redrawn. EnterWaitForEnter
        // later adds one at nextLoc.
        GlobalData.GangDataMng.gangWarInfo.MinusOne(warInfo.characterInfo.curLoc);
        GangWar.RefreshMap();
    }
    #endregion

    #region moving state

    public void EnterIdle()
    {
        GangWarCharacterInfo info = GlobalData.GangDataMng.gangWarInfo.characterInfo;

        SetState(GangWarMoveState.Idle);
        idleState.Enter();
    }
    #endregion

    #region waitForMove state
    public void EnterWaitForMove()
    {
        SetState(GangWarMoveState.WaitForMoveResponse);
        waitForMoveState.Enter();
        GangWarCharacterInfo info = GlobalData.GangDataMng.gangWarInfo.characterInfo;

        // Locations 0 and 1 are sent as point 0 only when they equal fuhuodian. Otherwise an error
        // is logged and the general mapping below still applies.
        if (info.nextLoc >= 0 && info.nextLoc <= 1)
        {
            if (info.nextLoc == info.fuhuodian)
            {
                CG_GANG_WAR_START_MOVE(0);
                return;
            }
            Debug.LogError("holy shit");
        }
        // The net effect is nextLoc - 1. For nextLoc 5 the request carries 4, and the reply
        // handler adds 1 back before comparing with nextLoc.
        int point = info.nextLoc - 2 + 1;
        CG_GANG_WAR_START_MOVE(point);
    }
    #endregion

    #region wait for enter state

    public void EnterWaitForEnter()
    {
        SetState(GangWarMoveState.WaitForEnterResponse);
        waitForEnterState.Enter();
        GangWarSyncInfo warInfo = GlobalData.GangDataMng.gangWarInfo;
        int nextIndex = GangWarCharacterInfo.GetNormalIndex(warInfo.characterInfo.nextLoc);
        CG_GANG_WAR_END_MOVE(nextIndex);
        // The count at nextLoc is raised as soon as the request is sent, without waiting for the
        // reply.
        GlobalData.GangDataMng.gangWarInfo.AddOne(warInfo.characterInfo.nextLoc);
        GangWar.RefreshMap();
    }

    public void EnterIdleFromWaitForEnter()
    {
        GangWarCharacterInfo info = GlobalData.GangDataMng.gangWarInfo.characterInfo;
        // This runs after the entry was accepted, so curLoc moves to the node just entered before
        // the character goes idle.
        info.curLoc = info.nextLoc;
        EnterIdle();
    }
    #endregion

    private void SetState(GangWarMoveState state)
    {
        GangWarCharacterInfo info = GlobalData.GangDataMng.gangWarInfo.characterInfo;
        info.state = state;
    }

    public void SetLoc()
    {
        gangCharacter = GetComponent<GangWarCharacter>();
        gangCharacter.FirstSet();

        EnterIdle();
    }

    public void RefreshLoc()
    {

        GangWarCharacterInfo info = GlobalData.GangDataMng.gangWarInfo.characterInfo;

        // Location checks happen only in Idle. The other states leave the position to their own
        // update logic.
        if (info.state != GangWarMoveState.Idle)
        {
            return;
        }

        idleState.CheckLoc();
    }

    public void MoveToFuhuodian(int fuhuodian)
    {
        if (fuhuodian == GlobalData.GangDataMng.gangWarInfo.characterInfo.fuhuodian)
        {
            SetMove(fuhuodian);
        }
    }

    public void SetMove(int desPoint)
    {
        GangWarCharacterInfo info = GlobalData.GangDataMng.gangWarInfo.characterInfo;
        GangWarMoveState state = info.state;
            // desPoint is always updated. A pending start-move request is dropped by returning to
            // Idle, so its later reply no longer finds WaitForMoveResponse and sets no flag.
            info.desPoint = desPoint;
            if (state == GangWarMoveState.WaitForMoveResponse)
            {
                EnterIdle();
            }
    }

    /// <summary>
    /// Returns true only in Idle or WaitForMoveResponse, and changes nothing in those states. In
    /// Moving or WaitForEnterResponse it returns false and sets desPoint to nextLoc, so travel ends
    /// at the node being approached.
    /// </summary>
    public bool Stop()
    {
        bool ret = false;
        GangWarCharacterInfo info = GlobalData.GangDataMng.gangWarInfo.characterInfo;
        GangWarMoveState state = info.state;
        if (state == GangWarMoveState.Idle)
        {
            ret = true;
        }
        else if (state == GangWarMoveState.Moving)
        {
            info.desPoint = info.nextLoc;
        }
        else if (state == GangWarMoveState.WaitForMoveResponse)
        {
            ret = true;
        }
        else if (state == GangWarMoveState.WaitForEnterResponse)
        {
            info.desPoint = info.nextLoc;
        }
        return ret;
    }
    public void CG_GANG_WAR_START_MOVE(int point)
    {
        C2062_CG_GANG_WAR_START_MOVE_1007 pro = new C2062_CG_GANG_WAR_START_MOVE_1007();
        pro.point = point;

        NetService.Send(pro);
    }

    void GC_GANG_WAR_START_MOVE(object obj)
    {
        C2062_GC_GANG_WAR_START_MOVE pro = (C2062_GC_GANG_WAR_START_MOVE)obj;
        // On a nonzero status only a tooltip is shown. The state stays as it was and no agree flag
        // is set.
        if (pro.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(pro.status));
            return;
        }
        GangWarCharacterInfo info = GlobalData.GangDataMng.gangWarInfo.characterInfo;
        // A reply counts only while still in WaitForMoveResponse. Point 0 matches the request sent
        // for a 0 or 1 location equal to fuhuodian.
        if (pro.point == 0 && info.state == GangWarMoveState.WaitForMoveResponse)
        {
            GlobalData.GangDataMng.gangWarInfo.characterInfo.agreeMove = true;
        }
        else
        {
            // This reverses the request mapping, so reply 4 becomes 5 and is checked against
            // nextLoc.
            int point = pro.point - 1 + 2;

            if (point == info.nextLoc && info.state == GangWarMoveState.WaitForMoveResponse)
            {
                info.agreeMove = true;
            }
        }
    }

    public void CG_GANG_WAR_END_MOVE(int id)
    {
        C2062_CG_GANG_WAR_END_MOVE_1009 pro = new C2062_CG_GANG_WAR_END_MOVE_1009();
        pro.point = id;
        NetService.Send(pro);
    }

    void GC_GANG_WAR_END_MOVE(object obj)
    {
        C2062_GC_GANG_WAR_END_MOVE pro = (C2062_GC_GANG_WAR_END_MOVE)obj;
        GangWarCharacterInfo info = GlobalData.GangDataMng.gangWarInfo.characterInfo;
        GangWarMoveState state = info.state;
        // Unlike a failed start-move, a failed end-move resets desPoint and returns to Idle before
        // the error is shown.
        if (pro.status != 0)
        {
            info.ResetDesPoint();
            EnterIdle();
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(pro.status));
            return;
        }

        if (pro.point == 0 && info.state == GangWarMoveState.WaitForEnterResponse)
        {
            info.agreeEnter = true;
        }
        else
        {
            // Uses the same point + 1 mapping as the start-move reply.
            int point = pro.point - 1 + 2;

            if (point == info.nextLoc && info.state == GangWarMoveState.WaitForEnterResponse)
            {
                info.agreeEnter = true;
            }
        }
    }
}
