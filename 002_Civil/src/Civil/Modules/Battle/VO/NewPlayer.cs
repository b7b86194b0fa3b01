/*
 * Moves a locally controlled puppet. Do_FindPath resets navigation and switches the controller to
 * manual mode. findPath turns other entities into blocking rectangles and queues a request on the
 * shared PathFinder2D, whose callback onFindPathRef starts movement when the path has at least two
 * points. startMove stores the waypoints, may send a path-move packet to the server, and aims the
 * rotation at the next waypoint. Path points hold world z in x and world x in y.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using Evrerix.Entity;

using Civil.Const;

namespace Civil.Modules.Battle.VO
{
public class NewPlayer : Puppet
{	
	/// <summary>
	/// Set in onFindPathRef when a returned path has fewer than two points; nothing in this class
	/// clears it.
	/// </summary>
	protected bool needToReset = false;	//需要重置服务器目标点
	protected int errorCount = 0;	//寻路次数
    /// <summary>
    /// Counts startMove calls since the last move packet; max_send caps both that interval and the
    /// waypoints per packet.
    /// </summary>
    protected int pp_count = 0;
    protected int max_send = 10;
	public NewPlayer(GameObject obj, EntityVO vo):base(obj, vo)
	{
	}
	
	public override void Dispose(bool gc = false)
	{
		base.Dispose(gc);
	}
	
	#region const action 
	public override void Do_FindPath(Vector2 target)
	{
		if(OpOff) return;
		if(!IsLive)
		{
			return;
		}
		errorCount = 0;
		CurrTarget = null;
		CurrNavPos = target;
		this.controller.SetIdle();
		this.controller.Add(ControlMode.manual);
		wayPoints.Clear();
		UpdateFindPathTime(-Time.time);
	}  
	public override void Do_FindPath(Puppet enemy)
	{
		if(OpOff) return;
		if(!IsLive)
		{
			return;
		}
		errorCount = 0;
		CurrTarget = enemy;
		CurrNavPos = Vector2.zero;
		this.controller.SetIdle();
		this.controller.Add(ControlMode.manual);
		wayPoints.Clear();
		UpdateFindPathTime(-Time.time);
	}  
	public void Do_Run(List<Vector3> path)
	{
		if(!IsLive || this.SyncLock)
		{
			return;
		}
		if(path.Count==0)
		{
			return;
		}
		errorCount = 0;
		this.controller.SetIdle();
		this.controller.Add(ControlMode.escape);
		startMove(path);
	}  
	/// <summary>
	/// A stop packet goes out only while waypoints remain, that is, while a path is in progress.
	/// </summary>
	public void Do_Freeze()
	{
		//发送停止移动包
		if(wayPoints.Count>0)
		{
			sendStopMsg();
		}
		this.controller.Add(ControlMode.freeze);
		State = PlayerState.idle;	
		PlayAnim(AnimState.Idle1);
	}
	
	public override void Do_Break(bool clearCurrWay = false, bool autoFight = true)
	{
		//发送停止移动包
		if(wayPoints.Count>0)
		{
			sendStopMsg();
		}
		clearNavInfo();
		setIdleState();
	}
	#endregion
	
	protected void findPath(Vector2 target, BetterList<Rect> blockList = null)
	{
		if(SyncLock)
		{
			return;
		}
		UpdateFindPathTime(0f);
		if(blockList== null)
		{
			blockList = new BetterList<Rect>();
		}
		// Position is passed as (z, x) to match the path finder's plane.
		PathFinder2D.Instance.InsertInQueue(new Vector3(GetPosition().z, GetPosition().x),
		                                     target,
		                                     blockList,
		                                     onFindPathRef);
	}
	protected void findPath(IEntityBase target)
	{
		List<IEntityBase> blockList = FindAllList();
		// Removing this unit and the target keeps their own rectangles from blocking the route
		// between them.
		blockList.Remove(this);
		blockList.Remove(target);
		findPath(target, blockList);
	}
	protected void findPath(IEntityBase target, List<IEntityBase> blockList)
	{
		BetterList<Rect> blockList2 = new BetterList<Rect>();
		if(blockList!=null)
		{
			for(int i=0;i<blockList.Count;i++)
			{
				IEntityBase temp = blockList[i];
				blockList2.Add(temp.GetBlockRect());
			}
		}
		findPath((Vector2)new Vector3(target.GetPosition().z, target.GetPosition().x), blockList2);
	}
	
	protected BetterList<Puppet> GetHitTestObj(float distance = 4f)
	{
		BetterList<Puppet> list = new BetterList<Puppet>();
		List<Puppet> enemyList = SceneManager.Instance.DO;
		for(int i=0; i<enemyList.Count; ++i)
		{
			Puppet enemy = enemyList[i];
			if(enemy!=this && 
				enemy.IsLive && 
				Vector3.Distance(this.Position, enemy.Position) <= distance)
			{
				list.Add(enemy);
			}
		}
		return list;
	}
	
	//寻路回调函数
	protected virtual void onFindPathRef(List<Vector3> path)
	{
		// The callback releases SyncLock, which findPath and Do_Run check before acting.
		if(this.SyncLock)
		{
			this.SyncLock = false;
		}
		// A result that arrives after the unit died or left the idle state is dropped.
		if(!IsLive || !State.Equals(PlayerState.idle))
		{
			return;
		}
		clearNav();
       
		// A one-point path gives nowhere to go, so it only raises needToReset.
		if(path.Count>1)
		{
			errorCount = 0;
			startMove(path);
		}
		else
		{
			needToReset = true;
		}
	}
	
	public override void Sync_Dead()
	{
		base.Sync_Dead();
		clearNavInfo();
	}
	
	public override void Relive()
	{
		base.Relive();
		//状态控制
		if(IsLive)
		{
			errorCount = 0;
			CurrTarget = null;
			CurrNavPos = Vector2.zero;
			setIdleState();
		}
	}
	
	protected void clearNavInfo()
	{
		clearNav();
		CurrNavPos = Vector2.zero;
		CurrTarget = null;
		errorCount = 0;
	}
	
	protected void setIdleState()
	{
		controller.SetIdle();
		State = PlayerState.idle;
		PlayAnim(AnimState.Idle1);
		clearNav();
	}
	
	public override bool FindEnemyAction()
	{
		UpdateFindEnemyTime(0f);
		base.FindEnemyAction();
		return true;
	}
	
	protected void startMove(List<Vector3> path = null, bool checkFirst = true, bool self = false)
	{
		UpdateBounds(Position.z, Position.x);
		if(path!=null)
		{
			this.wayPoints = path;
		}
		from3.x = Position.x;
		from3.z = Position.z;
		from3.y = Position.y;

		if(checkFirst)
		{
			// Waypoint (y, x) maps to world (x, z). The first point is dropped when it lies within
			// 0.01 of the current position and another point follows. wayPoints must not be empty
			// here.
			if(Vector3.Distance(from3, new Vector3(wayPoints[0].y, Position.y, wayPoints[0].x))<=0.01f&&wayPoints.Count>1)
			{
				wayPoints.RemoveAt(0);
			}
		}

        
        #region 服务器移动协议逻辑
        // With max_send 10, calls where checkFirst and self are false only raise pp_count. Once
        // the count reaches 10, the next call sends and resets it to 1. A packet holds the start
        // point plus up to 10 waypoints, all coordinates doubled, so 14 waypoints give an array of
        // 11.
        if (checkFirst || self || pp_count >= max_send)
        {
            pp_count = 1;
            int path_num = wayPoints.Count > max_send ? max_send : wayPoints.Count;
            listPath[] pathList = new listPath[path_num + 1];
            pathList[0] = new listPath() { x = this.Position.z * 2, y = this.Position.x * 2 };
            for (int i = 0; i < path_num; i++)
            {
                pathList[i + 1] = new listPath() { x = wayPoints[i].x * 2, y = wayPoints[i].y * 2 };
            }
            // 发送移动协议
            var send = new C2002_CG_PATH_MOVE_1007();
            send.visualId = this.Id;    //标识人物动作主体
            send.pathList = pathList;     //移动路径
            // 发送协议包
            SceneModel.Instance.SendCG_MOVE(send);
        }
        else
        {
            pp_count++; // 线路点移动次数，增量多少可以调节
        }
        #endregion
		//目标方向         
		to3.x = wayPoints[0].y;
		to3.z = wayPoints[0].x;
        to3.y = Position.y;
		Vector3 dif = to3 - from3;
		// A zero direction is skipped because LookRotation needs a non-zero vector.
		if(!dif.Equals(Vector3.zero))
		{
			rotaion = Quaternion.LookRotation(dif);
		}
		slerp = 0f;
		UpdateFormation();
	}
}
}
