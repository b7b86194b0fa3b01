/*
 * Runs an AI-controlled unit on top of NewPlayer. Each Update not blocked by OpOff, a freeze flag
 * or a pending server sync hands the unit to the behaviour tree. It then ends manual control once
 * the target dies or the nav point is reached, and returns the unit to idle when an attack lock
 * expires, movement ends or the enemy is in range. The Action overrides wrap pathing, waypoint
 * walking, attacks and stopping as bool results. onFindPathRef walks returned paths or counts
 * failures and retries. Map coordinates take world z as x and world x as y.
 */
using System.Collections.Generic;
using UnityEngine;
using Evrerix.AI;
using Evrerix.Entity;

namespace Civil.Modules.Battle.VO
{
    /// <summary>
    /// 新的ai角色
    /// 先攻击普通技能的最近怪物 围绕攻击范围
    /// 每次移动1步必须寻路后才移动(当前移动多少为一寻路 防止出现站桩)
    /// 当前攻击如果找不于技能类的攻击范围就自动靠近一步
    /// 手动与自动的设置是智能的 移动到尸体附近就自动攻击
    /// 只有手动攻击且目标离开攻击范围才会自动靠近目标
    /// 玩家可手动设置攻击目标或移动到其他位置 如果目标位置无法到达将找最近的点
    /// 攻击目标如果已经死己则取消手动攻击
    /// </summary>
    public class NewAi : NewPlayer
    {
        /// <summary>
        /// 更新状态时间
        /// </summary>
        protected float delayUpdate = 0.5f;

        /// <summary>
        /// Last stop position received from the server in Sync_Reset, kept in world space so the
        /// next correction can be compared with it.
        /// </summary>
        protected Vector3 stopPos = Vector3.zero;

        /// <summary>
        /// Behaviour tree run once per unblocked Update, with this unit as its argument.
        /// </summary>
        protected Evrerix.AI.BehaviorTreeRoot btAi;

        private float runNextAiTime;

        /// <summary>
        /// Counts consecutive path results with fewer than two points while a live target is set;
        /// reset to zero when a path of two or more points arrives.
        /// </summary>
        private int findPathFailureCount;

        public NewAi(GameObject obj, EntityVO vo, Evrerix.AI.BehaviorTreeRoot bt)
            : base(obj, vo)
        {
            btAi = bt;
        }

        #region public method


        /// <summary>
        /// Static, so the one-second retry throttle in onFindPathRef is shared by every NewAi
        /// instance rather than kept per unit.
        /// </summary>
        static float tryFindPathTime = 0;

        /// <summary>
        /// Server coordinates arrive as map (x, y) and become world (x, current height, y).
        /// </summary>
        public override void Sync_Reset(float x, float y)
        {
            var vec = new Vector3(x, Position.y, y);
            // Snaps only when the server's stop point moved more than 0.1 since the last call or
            // the unit is more than 0.5 from it. For example, a repeated stop at (2, 3) with the
            // unit at (2.3, 3) gives distances 0 and 0.3, so the unit stays where it is.
            if (
                (Vector3.Distance(stopPos, vec) > 0.1f)
                ||
                (Vector3.Distance(vec, Position) > 0.5f)
            )
            {
                needToReset = true;
                clearNav(); //取消技能状态
                Trans.position = vec;
                // Bounds take (z, x) because map space swaps the world axes.
                UpdateBounds(Position.z, Position.x);
            }
            // Stored even when no snap happens, so the next comparison is against the latest
            // server stop point.
            stopPos = vec;
        }


        /// <summary>
        /// Clears target, chosen enemy and waypoints only when the dead enemy is the current
        /// target. It passes the negated current time to both search timers, as reset does.
        /// </summary>
        public override void OnEnemyDead(int enemyId)
        {
            if (CurrTarget != null && CurrTarget.Id == enemyId)
            {
                CurrTarget = null;
                this.SetEnemy(null);
                wayPoints.Clear();
                this.UpdateFindEnemyTime(-Time.time);
                this.UpdateFindPathTime(-Time.time);
            }
            // Runs for every death, so the enemy leaves the known list even when it was not the
            // current target.
            RemoveEnemy(enemyId);
        }

        /// <summary>
        /// Returns false without running the tree while operations are off, the unit is frozen or a
        /// server sync is pending, and true otherwise.
        /// </summary>
        public override bool Update()
        {
            if (OpOff) return false;

            if (controller.Has(ControlMode.freeze))
                return false;

            if (SyncLock)
                return false;//正在与服务器同步数据
            
            // The tree runs before the state checks below, so anything it changes this frame is
            // seen by them.
            btAi.Proc(this);

            // Manual control ends when the manual target is dead, when the unit is within 0.1 of
            // its nav point, or when neither a target nor a nav point is set. Vector2.zero counts
            // as no nav point. Losing manual control switches the unit to idle.
            if (controller.Has(ControlMode.manual))
            {
                if (CurrTarget != null)
                {
                    if (!CurrTarget.IsLive)
                        controller.Del(ControlMode.manual);
                }
                else if (!CurrNavPos.Equals(Vector2.zero))
                {
                    if (Vector2.Distance(CurrNavPos, new Vector2(Position.z, Position.x)) <= 0.1f)
                        controller.Del(ControlMode.manual);
                }
                else
                    controller.Del(ControlMode.manual);

                if (!controller.Has(ControlMode.manual))
                {
                    PlayAnim(Const.AnimState.Idle1, true);
                    State = PlayerState.idle;
                }
            }

            // Attack and skill states hold until Time.time reaches lockedTime, then fall back to
            // idle.
            if (State.Equals(PlayerState.attack) || State.Equals(PlayerState.skill)) //人物控制状态
            {
                if (Time.time >= this.lockedTime)
                {
                    PlayAnim(Const.AnimState.Idle1, true);
                    State = PlayerState.idle;
                }
            }
            else if (State.Equals(PlayerState.move) && (wayPoints == null || wayPoints.Count < 1) || isAttackRadius())
            {
                // Reached when the unit is in move state with no waypoints left, or whenever the
                // enemy is within attack range, because && binds tighter than ||.
                PlayAnim(Const.AnimState.Idle1, true);
				State = PlayerState.idle;
            }
            
			return true;
        }

		/// <summary>
		/// The range is the attack radius plus both body radii, so an attack radius of 2 with body
		/// radii of 0.5 each gives 3. With no enemy the result is false.
		/// </summary>
		private bool isAttackRadius()
		{
			var enemy = this.GetEnemy();
			if (enemy == null)
				return false;
			return IsInRadius(GetPosition(), enemy.GetPosition(), AttackRadius() + BodyRadius() + enemy.BodyRadius());
		}

        /// <summary>
        /// Drops enemy and movement, passes the negated current time to both search timers and sets
        /// the next AI time to now.
        /// </summary>
        private void reset()
        {
            float ctime = Time.time;
            SetEnemy(null); //取消敌人
            wayPoints.Clear(); //取消移动
            this.UpdateFindEnemyTime(-ctime);
            this.UpdateFindPathTime(-ctime);
            runNextAiTime = ctime;
        }
        #endregion

        #region 行为

        /// <summary>
        /// 按路点移动
        /// </summary>
        protected bool move()
        {
            // A speed of zero or less reports success without moving.
            if (MoveSpeed <= 0)
                return true;
            if (wayPoints != null && wayPoints.Count > 0)
            {
                // Steps toward the current waypoint target by speed times frame time. At speed 4
                // and 0.02 s per frame it moves 0.08 per frame, whatever the frame rate.
                var vec = Vector3.MoveTowards(Position, to3, Time.deltaTime * MoveSpeed);
                Trans.position = vec;
                slerp += delta;
                changeRotation();

                // The run animation starts only on the transition into move state, not every
                // frame.
                if (!State.Equals(PlayerState.move))
                {
                    State = PlayerState.move;
                    PlayAnim(Const.AnimState.Run1, true);
                }
                // Within 0.1 of the waypoint it is removed, and startMove heads for the next one
                // if any remain.
                if (Vector3.Distance(Position, to3) <= 0.1f)
                {
                    wayPoints.RemoveAt(0);

                    if (wayPoints.Count > 0)
                        startMove(null,false,false);
                }

                return true;
            }
            else if (State.Equals(PlayerState.move))
            {
                // Returns false when there is nothing to walk, and leaves move state if it was
                // still set.
                State = PlayerState.idle;
                PlayAnim(Const.AnimState.Idle1, true);
            }
            return false;
        }

        /// <summary>
        /// 普通攻击寻路靠近敌人在靠近此攻击uin半径左攻击一定要打到敌人
        /// </summary>
        protected bool normalAttack(Puppet enemy)
        {
            // Always reports success; the result of useAttack is not checked.
            attackState(enemy);
            useAttack(enemy);
            return true;
        }

        /// <summary>
        /// Stops movement and the nav target, locks onto the enemy and sets the chase flag before
        /// an attack.
        /// </summary>
        private void attackState(Puppet enemy)
        {
            sendStopMsg();
            clearNavInfo();
            CurrTarget = enemy;
            controller.Add(ControlMode.chase);
            wayPoints.Clear();
        }

        /// <summary>
        /// 技能攻击寻寻路如不在其范围内则返回否
        /// </summary>
        protected bool skillAttack(Puppet enemy)
        {
            // The attack state is entered only when useSkill succeeds; otherwise false is returned
            // so the caller can choose another action.
            if (useSkill(enemy, true))
            {
                attackState(enemy);
                return true;
            }

            return false;
        }
        #endregion

        #region TryMovements

        /// <summary>
        /// Picks one walkable cell from the fence cells around the unit (requested with errorCount
        /// + 1) and moves there. When any solid cells from objects within 4 of the hit test exist,
        /// those cells are excluded.
        /// </summary>
        protected void TryEscape()
        {
            //取可移动的格子
            //取不可移动的格子
            var allEscapeBlocks = SceneUtil.GetFenceBlocks(this, errorCount + 1);
            var allSolidBlocks = SceneUtil.GetGroupSolidBlocks(GetHitTestObj(4f), 1);
            var allSolidEscA = new BetterList<Vector2>();
            int x = 0;
            int y = 0;
            // With no nearby solid cells, every walkable fence cell is a candidate.
            if (allSolidBlocks.size > 0)
            {
                //优先逃离突脸的敌人
                for (int i = 0; i < allEscapeBlocks.size; i++)
                {
                    Vector2 vec = allEscapeBlocks[i];
                    if (!allSolidBlocks.Contains(vec))
                    {
                        x = (int)vec.x;
                        y = (int)vec.y;
                        bool isHit = PathFinder2D.Instance.isMapWalkable(x, y);
                        if (isHit)
                        {
                            Node n = PathFinder2D.Instance.GetNodeAtXY(x, y);
                            allSolidEscA.Add(new Vector2(n.xCoord, n.yCoord));
                        }
                    }
                }
            }
            else
            {
                for (int i = 0; i < allEscapeBlocks.size; i++)
                {
                    Vector2 vec = allEscapeBlocks[i];
                    x = (int)vec.x;
                    y = (int)vec.y;
                    bool isHit = PathFinder2D.Instance.isMapWalkable(x, y);
                    if (isHit)
                    {
                        Node n = PathFinder2D.Instance.GetNodeAtXY(x, y);
                        allSolidEscA.Add(new Vector2(n.xCoord, n.yCoord));
                    }
                }
            }

            if (allSolidEscA.size > 0)
            {
                Vector2 targetPos = Vector2.zero;
                // Candidates are ranked by distance to the current target's (z, x), else to the
                // nav point, else to (0, 0). The chosen cell is the one nearest that point.
                if (CurrTarget != null)
                {
                    targetPos.x = CurrTarget.Position.z;
                    targetPos.y = CurrTarget.Position.x;
                }
                else if (!CurrNavPos.Equals(Vector2.zero))
                {
                    targetPos.x = CurrNavPos.x;
                    targetPos.y = CurrNavPos.y;
                }

                allSolidEscA.Sort((v1, v2) =>
                {
                    var v1Dis = Vector2.Distance(v1, targetPos);
                    var v2Dis = Vector2.Distance(v2, targetPos);
                    return v1Dis.CompareTo(v2Dis);
                });

                TryMove(allSolidEscA[0]);

            }
            else
            {
                // With no walkable candidate, the unit is flagged for reset instead of moving.
                needToReset = true; //默认自动执行接着寻找敌人部提交状态了
            }

        }

        /// <summary>
        /// Builds a two-point path from the current map position to the target and walks it after
        /// SmoothPath fills it in.
        /// </summary>
        private void TryMove(Vector2 target)
        {
            List<Vector3> vpath = new List<Vector3>();
            vpath.Add(new Vector3(Position.z, Position.x)); //主要要转换z与x的坐标
            vpath.Add(new Vector3(target.x, target.y)); //普通怪物移动两步
            Do_Run(SmoothPath(vpath));
        }

        /// <summary>
        /// Fills each segment with points 0.5 apart and skips points already added, so shared
        /// segment ends appear once. For (0,0) to (2,0) it yields 0, 0.5, 1, 1.5 and 2 along x. A
        /// path of fewer than two points yields an empty list.
        /// </summary>
        public List<Vector3> SmoothPath(List<Vector3> path)
        {
            List<Vector3> resultVec = new List<Vector3>();
            for (int i = 0; i < path.Count - 1; i++)
            {
                Vector3 curVec = path[i];
                Vector3 nextVec = path[i + 1];

                if (!resultVec.Contains(curVec))
                    resultVec.Add(curVec);

                // Stepping stops once less than 0.71 remains, so the final step to the segment end
                // is shorter than 0.71.
                while (Vector3.Distance(curVec, nextVec) >= 0.71f)
                {
                    curVec = Vector3.MoveTowards(curVec, nextVec, 0.5f);
                    if (!resultVec.Contains(curVec))
                        resultVec.Add(curVec);
                }
                if (!resultVec.Contains(nextVec))
                    resultVec.Add(nextVec);
            }
            return resultVec;
        }

        /// <summary>
        /// 找离敌人最近的中断障碍的格子
        /// </summary>
        public void TryCloseToEnemy(Puppet enemy)
        {
            // Any exception is swallowed, so a failure here leaves the unit where it is.
            try
            {
                var solidBlock = GetHitTestObj(4f);
                var allSolidBlocks = SceneUtil.GetGroupSolidBlocks(solidBlock, 1);
                //可逃离的格子，除去障碍区域
                var allEscapeBlocks = SceneUtil.GetFenceBlocks(this, 1);

                Node curGrid = SceneUtil.GetPlayerGridXY(this);
                Node enemyGrid = SceneUtil.GetPlayerGridXY(enemy);

                Node find = null;

                if (curGrid != null && enemyGrid != null)
                {
                    Vector3 curV = new Vector3(curGrid.x, curGrid.y);
                    Vector3 enemyV = new Vector3(enemyGrid.x, enemyGrid.y);
                    bool isCloser = false;
                    float curDistance = Vector3.Distance(curV, enemyV);
                    // Takes the first cell in list order that is outside the solid cells, closer
                    // to the enemy's cell than the unit's own cell, and walkable. It is not
                    // necessarily the closest such cell.
                    for (int i = 0; i < allEscapeBlocks.size; i++)
                    {
                        Vector2 escapeV = allEscapeBlocks[i];
                        if (!allSolidBlocks.Contains(escapeV))
                        {
                            float dis = Vector3.Distance(escapeV, enemyV);
                            if (dis < curDistance)
                            {
                                Node n = PathFinder2D.Instance.GetNodeAtXY((int)escapeV.x, (int)escapeV.y);
                                if (n.walkable)
                                {
                                    isCloser = true;
                                    find = n;
                                    break;
                                }
                            }
                        }
                    }

                    // When no cell qualifies, nothing is started.
                    if (isCloser)
                    {
                        var paths = new List<Vector3>();
                        paths.Add(new Vector3(find.xCoord, find.yCoord));
                        Do_Run(paths);
                    }
                }
            }
            catch
            {
            }
        }
        #endregion

        #region 寻路逻辑



        /// <summary>
        /// Paths to the enemy with no extra blocks.
        /// </summary>
        public void TryFindPath(Puppet enemy)
        {
            base.findPath(enemy, null);
        }

        /// <summary>
        /// Handles a path result. AI navigation is cleared first, then a path of two or more points
        /// resets the failure count and starts walking.
        /// </summary>
        protected override void onFindPathRef(List<Vector3> path)
        {
            clearNav(); //一定要取消ai逻辑

            if (path.Count > 1)
            {
                findPathFailureCount = 0;
                startMove(path,true,false);
            }
            else if (CurrTarget != null && CurrTarget.IsLive)//如果寻路失败则父亲路径会找不到相应点
            {
                // The failure count is checked before it is incremented, so a retry is possible
                // only from the third consecutive failure on. Retries happen at most once a second
                // across all NewAi units.
                if (tryFindPathTime + 1 < UnityEngine.Time.time && findPathFailureCount > 1)
                {
                    tryFindPathTime = UnityEngine.Time.time;
                    TryFindPath(CurrTarget);
                }
                findPathFailureCount++;
            }
        }

        #endregion

        #region 行为树逻辑

        /// <summary>
        /// 寻路到目的地
        /// </summary>
        /// <param name="target"></param>
        /// <param name="blocks"></param>
        /// <returns></returns>
        public override bool FindPathAction(IEntityBase target, List<IEntityBase> blocks)
        {
            // A target with HP above zero is pathed to with the given blocks. Otherwise the nav
            // point is used, with the blocks converted to rectangles. With neither, the result is
            // false. blocks must be non-null on the nav-point branch.
            if (target != null && target.CurHp() > 0)
            {
                this.findPath(target, blocks);
            }
            else
            {
                if (!CurrNavPos.Equals(Vector2.zero))
                {
                    var rectBlocks = new BetterList<Rect>();
                    for (int i = 0; i < blocks.Count; i++)
                    {
                        IEntityBase entity = blocks[i];
                        rectBlocks.Add(entity.GetBlockRect());
                    }
                    this.findPath(CurrNavPos, rectBlocks);
                }
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// True while walking or when speed is zero or less; false when there are no waypoints.
        /// </summary>
        public override bool MoveToAction()
        {
            return move();
        }

        /// <summary>
        /// Casts the target to Puppet and always succeeds.
        /// </summary>
        public override bool NormalAttackAction(IEntityBase target)
        {
            normalAttack((Puppet)target);
            return true;
        }

        /// <summary>
        /// Succeeds only if the skill could be used on the target.
        /// </summary>
        public override bool SkillAttackAction(IEntityBase target)
        {
            return skillAttack((Puppet)target);
        }

        public override bool FindEnemyAction()
        {
            return base.FindEnemyAction();
        }

        /// <summary>
        /// Clears and notifies only when waypoints remain, and always returns true.
        /// </summary>
        public override bool StopMoveAction()
        {
            if (wayPoints != null && wayPoints.Count > 0)
            {
                PlayAnim(Const.AnimState.Idle1, true);
                State = PlayerState.idle;
                wayPoints.Clear();
                sendStopMsg();
            }
            return true;
        }



        #endregion
    }
}
