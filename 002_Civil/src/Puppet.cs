/*
 * Represents one battle unit. The constructor loads troop data, derives the attack cooldown and
 * block size, attaches an AnimationController and resolves the Avatar child. Sync_ calls set
 * waypoints, state and animation. The per-frame Update walks the waypoints, turns the avatar, and
 * returns attack, skill and move states to idle once their lock time or path runs out. Death
 * passes through IsLive, DeadCountLock and isDead: Sync_Dead defers to CheckState while locked,
 * and Dispose broadcasts "player_dead". The last region implements the entity targeting helpers
 * over SceneManager.Instance.DO, filtering by camp, type, life and squared-distance radius.
 */
using UnityEngine;
using System.Collections.Generic;
using Civil.Modules.Battle.VO;
using Civil.Modules.Battle.Misc;
using Civil.Const;

[CustomLuaClass]
public class Puppet : BlockObj, Evrerix.Entity.IEntityBase
{
	public int AttackCount = 0;
	public readonly TroopVO TroopData;		//部队数据 魔兽和巨人数据
	/// <summary>
	/// attack_speed and attack_time are written by CountAttackDely; Play_Attack uses attack_speed
	/// as the animation speed.
	/// </summary>
	private float attack_speed = 1.0f;
	private float attack_time = 1.0f;
	public float AttackEffectDelay = 0; //发送攻击指令到播放攻击的延迟
	public float HitDelay = 0;			//由攻击转为播放被击动作的延迟
	public float HitDistance = 0;
	/// <summary>
	/// Set to 0.2 s past the moment Update reaches the last waypoint.
	/// </summary>
	private float check_time = 0;		//强制检查时间，同步类中的移动停止消息会和静止最后一个节点动作产生竞争，需要延迟处理

	public Puppet CurrTarget = null;
	public Vector2 CurrNavPos = new Vector2();
	public float Distance = 0.0f;
	public GameObject FocusEffect = null;
	public GameObject HurtEffect = null;
	protected bool isDead = false;
	private readonly bool _isBuilding = false;
	public bool IsLive = true;
	public bool IsLocked = false;
	protected float lockedTime = 0;							// 锁定操作时间
	protected bool needStop = false;						//是否需要强制停留在最后的移动位置
	protected float nextAttackTime = 0;						//下一次可攻击时间
	public bool OpOff = false;								//是否暂停操作
	protected Quaternion rotaion = Quaternion.identity;
	protected float slerp = 0.0f;
	private bool stateFixed = false;						//状态是否被固定，无法进入移动状态
	public bool SyncLock = false;
	public BetterList<Vector2> SolidBlocks = null;			//本身的地块信息
	public AnimationController animationController;
	private readonly float skill_cd;						//大招技能cd

	/// <summary>
	/// Reused rectangle: the constructor sizes it Size*2+1 square, and the BlockRect getter
	/// overwrites its bounds on each read.
	/// </summary>
	private Rect blockRect = new Rect(0, 0, 7, 7);
	private Vector2 _lastStopPos = new Vector2();
	/// <summary>
	/// Added to slerp each moving frame, so at 0.05 the turn completes after 20 frames; after that
	/// changeRotation snaps to the target.
	/// </summary>
	protected float delta = 0.05f;							//旋转角度因子
	public Vector3 from3 = new Vector3();
	protected ControlState controller = new ControlState();	//玩家操作状态
	public Vector3 to3 = new Vector3();	
	public List<Vector3> wayPoints = new List<Vector3>();	//当前路径缓存
	public bool DeadCountLock = false;						//是否死亡结算锁定
	private float _lastFindPathTime = 0.0f;					//时间间隔，保证寻路的频率
	private float _lastFindEnemyTime = 0.0f;				//时间间隔，保证局部视野内寻找敌人的频率

	/// <summary>
	/// Puts the view on layer 10, starts idle, and sets BasicAttackCD from the troop's Basic speed
	/// before Viewer and VO are assigned.
	/// </summary>
	public Puppet(GameObject obj, EntityVO vo)
		: base(vo)
	{
		LayerUtility.SetLayer(obj, 10);
		State = PlayerState.idle;

		TroopData = GlobalData.TroopDataMng.GetTroopData(vo.TroopBaseId);

		BasicAttackCD = getBasicAttack(TroopData.Basic);
		skill_cd = TroopData.Skill;
		// For example, Size 2 gives a 5 by 5 rectangle.
		int range = TroopData.Size * 2 + 1;
		blockRect.Set(0, 0, range, range);

		Viewer = obj;
		VO = vo;
		Layer = obj.layer;
		_isBuilding = VO.IsBuilding;

		animationController = Viewer.AddComponent<AnimationController>();
		animationController.Init(VO, this);

		NormalAttackTemple = AttackUtil.AttackTempleFactory(vo.attackTemple);
		Avatar = Viewer;

		// Avatar falls back to Viewer unless a child named "Avatar" exists; all facing changes are
		// applied to Avatar.
		Transform avatar = Viewer.transform.FindChild("Avatar");
		if (avatar != null)
			Avatar = avatar.gameObject;
	}

	public Rect BlockRect
	{
		get
		{
			// Centers on the unit's grid node with half-width Size. For example, node (10,4) with
			// Size 2 gives x 8..12 and y 2..6.
			Node node = SceneUtil.GetPlayerGridXY(this);

			float range = TroopData.Size;
			blockRect.xMin = node.x - range;
			blockRect.yMin = node.y - range;
			blockRect.xMax = node.x + range;
			blockRect.yMax = node.y + range;
			return blockRect;
		}
	}

	public bool IsDead
	{
		get
		{
			return isDead;
		}
	}

	public bool IsBuilding
	{
		get
		{
			return _isBuilding;
		}
	}

	public AttackTemple NormalAttackTemple
	{
		get;
		protected set;
	}

	public int Layer { get; private set; }

	public int Id
	{
		get
		{
			return VO.VisualId;
		}
	}

	public int LuaScript
	{
		get { return this.TroopData.Lua; }
	}

	public float BasicAttackCD { get; private set; }//普通攻击CD

	/// <summary>
	/// Recomputed from VO.As on each read, so As 200 gives 0.5 s.
	/// </summary>
	public float AttackCDTime { get { return getBasicAttack((int)VO.As); } }

	public float SkillCDTime { get { return skill_cd; } }

	public float MoveSpeed
	{ 
		get 
		{
			// VO.Sp is in hundredths of a unit per second; Sp 250 moves 2.5 per second in Update's
			// MoveTowards.
			return VO.Sp*0.01f;
		} 
	}

	public Transform Trans
	{
		get
		{
			return Viewer.transform;
		}
	}

	public Vector3 Position
	{
		get
		{
			return Viewer == null ? Vector3.zero : Viewer.transform.position;
		}
	}

	public float NextAttackTime
	{
		get { return nextAttackTime; }
		private set { nextAttackTime = value; }
	}

	public ControlState Controller
	{
		get { return controller; }
	}

	public EntityVO VO { get; private set; }

	public GameObject Viewer { get; private set; } 

	public GameObject Avatar { get; private set; }

	public PlayerState State { get; set; }

	public override void Dispose(bool gc = false)
	{
		// OpOff and isDead are set before the Viewer check, so Update and PlayAnim stop even when
		// there is no view to clean up.
		OpOff = true;
		isDead = true;// 演戏逻辑死了但是模型可能没隐藏
		if (Viewer != null)
		{
			base.Dispose(gc);
			CurrTarget = null;
			FocusEffect = null;
			HurtEffect = null;

			Transform shadow = Trans.FindChild("100000_yinying");
			if (shadow != null)
				GameObject.Destroy(shadow.gameObject);
			
			Messenger.Broadcast<Puppet>("player_dead", this);
			Messenger.Broadcast<GameObject>(BattleEvent.StopMove.ToString(), Viewer);
		}
	}

	public void ShowHp()
	{
		Messenger.Broadcast<GameObject>(BattleEvent.ON_BATTLE_SHOW_BLOODBAR.ToString(), Viewer);
	}

	/// <summary>
	/// 隐藏Hp信息
	/// </summary>
	public void HidHp()
	{
		Messenger.Broadcast<GameObject>(BattleEvent.ON_BATTLE_HIDE_BLOODBAR.ToString(), Viewer);
	}

	/// <summary>
	/// 每帧更新行为
	/// </summary>
	public virtual bool Update()
	{
		// Frozen units skip all per-frame logic; every path returns false.
		if (OpOff == true)
			return false;

		// A pending path takes precedence over every state branch below: the unit steps toward to3
		// at MoveSpeed and keeps turning.
		if (wayPoints != null && wayPoints.Count > 0)
		{
			Vector3 p = Vector3.MoveTowards(Position, to3, Time.deltaTime * MoveSpeed);
			Trans.position = p;

			slerp += delta;
			changeRotation();

			// Within 0.1 of the waypoint it is dropped. The next one starts via startMove, or the
			// unit goes idle with stateFixed set and a 0.2 s check delay.
			if (Vector3.Distance(Position, to3) <= 0.1f)
			{
				wayPoints.RemoveAt(0);
				if (wayPoints.Count > 0)
				{
					startMove();
				}
				else
				{
					State = PlayerState.idle;
					stateFixed = true;
					check_time = Time.time + 0.2f;// 保证移动最后一个点的同步延迟问题
				}
			}
		}
		else if (State.Equals(PlayerState.attack) || State.Equals(PlayerState.skill))
		{
			// lockedTime comes from CountAttackDely; when it passes, the attack or skill pose
			// returns to idle.
			if (Time.time >= lockedTime)
			{
				PlayAnim(AnimState.Idle1);
				State = PlayerState.idle;
			}
		}
		else if (State.Equals(PlayerState.idle) && stateFixed)
		{
			if (Time.time > check_time)
			{
				// Bounds are refreshed only after the delay, once the final stop position has had
				// time to arrive.
				UpdateBounds(Position.z, Position.x);
				stateFixed = false;
				PlayAnim(AnimState.Idle1);
				State = PlayerState.idle;
			}
		}
		else if (State.Equals(PlayerState.move))
		{
			// Covers a move state left with an empty path, for example after clearNav.
			if (wayPoints == null || wayPoints.Count < 1)
			{
				PlayAnim(AnimState.Idle1);
				State = PlayerState.idle;
			}
		}


		return false;
	}

	protected void changeRotation()
	{
		// Buildings turn only when VO.IsAttackRotation is set; once slerp reaches 1 the rotation
		// is assigned directly instead of interpolated.
		if (!IsBuilding || VO.IsAttackRotation)
			Avatar.transform.localRotation = slerp >= 1 ? rotaion : Quaternion.Slerp(Avatar.transform.localRotation, rotaion, slerp);
	}

	/// <summary>
	/// 设置朝向
	/// </summary>
	/// <param name="val">朝向</param>
	public void SetRotation(Quaternion val)
	{
		if (!IsBuilding || VO.IsAttackRotation)
		{
			Avatar.transform.localRotation = val;
			// Reads back the applied rotation so the slerp target and the animation controller
			// match the transform.
			rotaion = Avatar.transform.localRotation;
			animationController.ResetRotation(rotaion);
		}
	}

	/// <summary>
	/// 旋转
	/// </summary>
	/// <param name="angle">旋转角度</param>
	public void Rotate(Vector3 angle, float space)
	{
		Avatar.transform.Rotate(angle, space);
		// Caches the result as the slerp target so the next changeRotation does not turn the
		// avatar back.
		rotaion = Avatar.transform.localRotation;
		animationController.ResetRotation(rotaion);
	}

	public virtual void RemoveEnemy(int id)
	{
		if (CurrTarget != null && CurrTarget.Id == id)
		{
			CurrTarget = null;
		}
	}

	public void stealthOn()
	{
		if (IsLive)
			animationController.SetMatrialGhost(this);
	}

	public void stealthOff()
	{
		if (IsLive)
			animationController.CancelMaterialGhost();
	}

	/// <summary>
	/// 军队单位闪烁
	/// </summary>
	public void FlashingOn()
	{
		if (IsLive)
			animationController.SetMaterialFlashing(this);
	}

	/// <summary>
	/// 跟随视野
	/// </summary>
	public void SetFollowAction()
	{
		if (IsLive)
			animationController.SetFollowAction();
	}

	/// <summary>
	/// 冻结（广播通知）
	/// </summary>
	public virtual void Lash()
	{
		// OpOff halts Update and most PlayAnim calls, and the path is dropped so movement does not
		// resume on unfreeze.
		OpOff = true;
		clearNav();
		if (IsLive)
			animationController.SetFollowAction();
	}

	/// <summary>
	/// 解冻（广播通知）
	/// </summary>
	public virtual void Relive()
	{
		// A unit no longer live stays frozen.
		if (IsLive)
			OpOff = false;
	}
    
	/// <summary>
	/// 移动到指定位置
	/// </summary>
	/// <param name="points">移动路径</param>
	public virtual void Sync_Move(List<Vector3> points)
	{
		needStop = false;
		// Keeps the caller's list itself, so Update's RemoveAt and clearNav modify it.
		// Precondition: non-empty, since startMove reads element 0.
		wayPoints = points;
		startMove();
		PlayAnim(AnimState.Run1);
		State = PlayerState.move;
		stateFixed = false;
	}

	/// <summary>
	/// 停止移动
	/// </summary>
	public virtual void Sync_Stop(float x, float z)
	{
		needStop = true;
		Vector3 p = new Vector3(x, Position.y, z);
		clearNav();

		// Snaps only when the server position is at least one unit away; smaller differences keep
		// the local position. Reset switches to idle only when the unit is in attack state.
		if (Vector3.Distance(Position, p) >= 1)
			Reset(p, State == PlayerState.attack);
	}

	/// <summary>
	/// 重置位置
	/// </summary>
	public virtual void Sync_Reset(float x, float z)
	{
		needStop = true;
		Vector3 p = new Vector3(x, Position.y, z);
		Reset(p, State == PlayerState.attack);
	}

	public virtual void Sync_Attack(Puppet target, float x, float y)
	{
		State = PlayerState.attack;
		CurrTarget = target;
		clearNav();
		useAttack(target);
	}

	/// <summary>
	/// 死亡结算锁定
	/// </summary>
	public void LockDead()
	{
		// Ignored once the unit has died.
		if (isDead)
			return;
		DeadCountLock = true;
	}

	/// <summary>
	/// 死亡结算解锁阻塞后开始死亡动作
	/// </summary>
	public virtual void Sync_Dead()
	{
		// IsLive is cleared first, so even a locked or frozen unit reports 0 HP. While
		// DeadCountLock is set, the death animation waits for CheckState.
		IsLive = false;
		if (isDead)
			return;
		if (OpOff)
			return;
		clearNav();
		if (DeadCountLock)
		{
			return;
		}
		else
		{
			PlayAnim(AnimState.Death1, false);
			State = PlayerState.dead;
			Dispose(false);
		}
	}

	public void CheckState()
	{
		// Releases the lock and plays the deferred death if the unit stopped being live in the
		// meantime. check=false lets the animation play even when OpOff is set.
		DeadCountLock = false;
		if (isDead)
			return;
		if (!IsLive)
		{
			isDead = true;
			PlayAnim(AnimState.Death1, false);
			State = PlayerState.dead;
			Dispose(false);// 演戏逻辑死了但是模型可能没隐藏
		}
	}

	public void Sync_Remove()
	{
		// Removes the unit without playing a death animation.
		IsLive = false;
		clearNav();
		Dispose(false);
	}

	public void Sync_Skill(Puppet target, float x, float y)
	{
		State = PlayerState.skill;
		CurrTarget = target;
		clearNav();
		useSkill(target, false);
	}

	/// <summary>
	/// 触发攻击技能
	/// </summary>
	protected bool useSkill(Puppet target, bool isMoveSkill = true)
	{
		// Without a pending skill for this Id, nothing changes and false is returned.
		C2004_GC_CAN_TRIGGER_SKILL skill = Simulator.Instance.GetSkill(Id);
		if (skill == null)
			return false;

		State = PlayerState.skill;
		// nextAttackTime only moves forward. At time 10 with SkillCDTime 3 it becomes 13.15,
		// unless it was already later.
		nextAttackTime = System.Math.Max(nextAttackTime, Time.time + SkillCDTime + 0.15f);
		FightModel.Instance.SendSkill(this, target, skill);
		ApplicationGlobal.battleLuaSupport.OnDoSkill(this, target, skill);
		// Sync_Skill passes false, so the pending skill stays in Simulator.
		if (isMoveSkill)
			Simulator.Instance.RemoveSkill(Id);
		return true;
	}

	/// <summary>
	/// 触发普通攻击动作
	/// </summary>
	protected bool useAttack(Puppet target)
	{
		State = PlayerState.attack;
		// At time 10 with AttackCDTime 0.5 this gives 10.65, unless already later.
		nextAttackTime = System.Math.Max(nextAttackTime, Time.time + AttackCDTime + 0.15f);
		FightModel.Instance.SendAttack(this, target);
		ApplicationGlobal.battleLuaSupport.OnDoAttack(this, target);
		return true;
    }

    /// <summary>
    /// 重置位置，清除路径缓存
    /// </summary>
    public virtual void Reset(Vector3 pos, bool idle = true)
    {
        clearNav();
        Trans.position = pos;
        if (idle)
        {
            PlayAnim(AnimState.Idle1);
            State = PlayerState.idle;
        }
        UpdateBounds(Position.z, Position.x);
    }

    protected void PlayAction(AnimState state, float speed = 1, float delay = 0)
    {
        animationController.PlayAnimation(state, speed, delay);
    }

    public void PlayAnim(AnimState n, bool check = true)
    {
        // check=false bypasses the OpOff freeze, but a dead state blocks every animation.
        if (check && OpOff == true)
            return;
        if (this.State.Equals(PlayerState.dead))
            return;
        if (n == AnimState.Death1)
        {
            Play_Dead(n);
        }
        else
        {
            PlayAction(n, speed: 1);
        }
    }

    /// <summary>
    /// Scales the attack to the current cooldown. With BasicAttackCD 1.0 and AttackCDTime 0.5:
    /// ratio 2, time 0.5, so the animation plays twice as fast and lockedTime is now+0.4. A slower
    /// current cooldown keeps ratio 1 and the base time.
    /// </summary>
    public void CountAttackDely(Puppet enemy)
    {
        HitDistance = Vector3.Distance(Position, enemy.Position);

        float curAttack = AttackCDTime;
        float ratio = 1;
        float time;
        if (curAttack < BasicAttackCD)
        {
            ratio = BasicAttackCD / curAttack;
            time = curAttack;
        }
        else
        {
            ratio = 1;
            time = BasicAttackCD;
        }
        lockedTime = Time.time + time - 0.1f;
        // The effect delay is the Delay fraction of the attack time. HitDelay is the travel time
        // over the distance at the troop's Speed, and zero when Speed is not positive.
        AttackEffectDelay = TroopData.Delay * time;
        if (TroopData.Speed > 0)
            HitDelay = HitDistance / TroopData.Speed;
        else
            HitDelay = 0;
        attack_speed = ratio;
        attack_time = time;
    }

    public void Play_Attack(Puppet target, int animIndex)
    {
        if (target != null)
        {
            Vector3 forward = target.Position - Position;
            if (!forward.Equals(Vector3.zero))
                SetRotation(Quaternion.LookRotation(forward, Vector3.up));
        }

        // Index 2 selects Attack2; any other value selects Attack1.
        AnimState state = animIndex == 2 ? AnimState.Attack2 : AnimState.Attack1;
        PlayAction(state, attack_speed, AttackEffectDelay);
    }

    protected void Play_Dead(AnimState n)
    {
		Messenger.Broadcast<object>("play_dead_sound", this.LuaScript);

        // With a broken model, "<TroopBaseId>_posui" is loaded, and the method returns early if
        // loading fails, which skips the shadow removal. A non-building with a child named "1" has
        // that child replaced in place. Otherwise the piece takes the Avatar's world pose and
        // Viewer is hidden.
        if (VO.isHasBroken)
        {
            string posuiPath = ResPath.TroopModelPath + VO.TroopBaseId + "_posui";
            GameObject objPrefab = ResourceLoader.Instantiate(posuiPath);
            if(objPrefab == null)
                return;
            if (VO.BelongForce == Force.Mine)
                TroopUtil.ChangeToBlueColor(objPrefab, VO.TroopBaseId + "_posui");
            Transform t = VO.IsBuilding ? null : GameTool.FindByName(Avatar.transform, "1");
            if (t != null)
            {
                objPrefab.transform.parent = Avatar.transform;
                objPrefab.transform.localPosition = t.localPosition;
                objPrefab.transform.localRotation = t.localRotation;
                GameObject.Destroy(t.gameObject);
            }
            else
            {
                objPrefab.transform.parent = Viewer.transform.parent;
                objPrefab.transform.position = Avatar.transform.position;
                objPrefab.transform.rotation = Avatar.transform.rotation;
                Viewer.SetActive(false);
            }

        }
        else
        {
            PlayAction(n, speed: 1);
        }
        Transform obj = GameTool.FindByName(Viewer.transform, "100000_yinying");
        if (obj != null)
            GameObject.Destroy(obj.gameObject);
    }

    public void Play_Skill(Puppet target)
    {
        if (target != null)
        {
            Vector3 forward = target.Position - Position;
            if (!forward.Equals(Vector3.zero))
                SetRotation(Quaternion.LookRotation(forward, Vector3.up));
        }

        PlayAction(AnimState.Skill, speed: 1);
    }

    #region 播放技能动作
    protected void Play_Idle()
    {
        PlayAction(AnimState.Idle1, speed: 1, delay: 0);
        State = PlayerState.idle;
    }

    /// <summary>
    /// 播放欢呼动作
    /// </summary>
    public void Play_Cheer()
    {
        if (Viewer == null)
            return;

        if (isDead)
            return;
        animationController.PlayAnimation(AnimState.Cheer, speed: 1, delay: 0);
    }
    #endregion

    public void Pause()
    {
        if (State.Equals(PlayerState.move))
        {
            // check is false exactly when OpOff is true, so the idle pose plays whether or not the
            // unit is frozen.
            PlayAnim(AnimState.Idle1, !OpOff);
        }
    }

    public void Resume()
    {
        if (State.Equals(PlayerState.move))
        {
            PlayAnim(AnimState.Run1);
        }
    }
    
    protected float getBasicAttack(int speed)
    {
        // Converts a percentage speed to seconds: 100 gives 1 s and 200 gives 0.5 s. Zero gives a
        // float division by zero, which is infinity.
        return 1.0f / (speed / 100.0f);
    }
    private void startMove()
    {
        // from3 is the current position and to3 the first waypoint at the current height, keeping
        // movement horizontal. The facing is changed only for a non-zero direction, and slerp
        // restarts the turn.
        UpdateBounds(Position.z, Position.x);
        from3.x = Position.x;
        from3.z = Position.z;
        from3.y = Position.y;

        to3.x = wayPoints[0].x;
        to3.z = wayPoints[0].z;
        to3.y = Position.y;

        Vector3 d = to3 - from3;
        if (!d.Equals(Vector3.zero))
        {
            rotaion = Quaternion.LookRotation(d);
        }
        slerp = 0;
        UpdateFormation();

    }

    /// <summary>
    /// 重新刷新阵型朝向
    /// </summary>
    protected void UpdateFormation()
    {
        animationController.UpdateFormation(rotaion);
    }

    protected virtual void clearNav()
    {
        wayPoints.Clear();
    }

    /// <summary>
    /// 发送停止消息
    /// </summary>
    protected void sendStopMsg()
    {
        UpdateBounds(Position.z, Position.x);
        // Stores z in x and x in y, the same order passed to UpdateBounds.
        _lastStopPos.x = Position.z;
        _lastStopPos.y = Position.x;
        SceneModel.Instance.SendCG_STOP(Id, Position);
    }

    /// <summary>
    /// 寻找路径算法：用于AI计算
    /// </summary>
    public virtual void Do_FindPath(Vector2 target)
    {
    }

    /// <summary>
    /// 发送寻路消息
    /// </summary>
    public virtual void Do_FindPath(Puppet target)
    {
    }

    /// <summary>
    /// 敌人死亡（逻辑层消息广播）
    /// </summary>
    public virtual void OnEnemyDead(int enemyId)
    {
    }

    /// <summary>
    /// 因为敌人死亡被迫打断执行
    /// </summary>
    /// <param name="clearCurrWay">是否清除当前路径</param>
    /// <param name="autoFight">是否中断为move状态</param>
    public virtual void Do_Break(bool clearCurrWay = false, bool autoFight = true)
    {
    }

    protected float SqrPiontDistance(Vector3 one, Vector3 two)
    {
        Vector3 vec = one - two;
        // Squared length avoids a square root; IsInRadius compares it against the squared radius.
        return vec.x * vec.x + vec.y * vec.y + vec.z * vec.z;
    }

    #region 战斗智能相关
    public virtual int MaxHp()
    {
        return (int)VO.MaxHp;
    }

    public virtual int CurHp()
    {
        if (!IsLive)
            return 0;
        return VO.CurHP;
    }

    /// <summary>
    /// 查找血量比例最小的Target
    /// </summary>
    public Evrerix.Entity.IEntityBase FindMinHpRatioTarget(List<Evrerix.Entity.IEntityBase> targetList)
    {
        // Uses an integer percent, so 30 of 120 HP gives 25. Ties keep the earlier entry because
        // of the strict comparison. An empty list returns null, and MaxHp 0 throws
        // DivideByZeroException.
        int curRatio = 0;
        int lastRatio = -1;
        Evrerix.Entity.IEntityBase target = null;
        for (int i = 0; i < targetList.Count; ++i)
        {
            var obj = targetList[i];
            lastRatio = (obj.CurHp() * 100) / obj.MaxHp();
            if (curRatio > lastRatio || target == null)
            {
                curRatio = lastRatio;
                target = obj;
            }
        }
        return target;
    }

    /// <summary>
    /// 查找最近的target
    /// </summary>
    public Evrerix.Entity.IEntityBase FindNearTarget(List<Evrerix.Entity.IEntityBase> targetList)
    {
        float curDistance = -1;
        float lastDistance = 0;
        Evrerix.Entity.IEntityBase target = null;
        for (int i = 0; i < targetList.Count; ++i)
        {
            var obj = targetList[i];
            lastDistance = SqrPiontDistance(GetPosition(), obj.GetPosition());
            // Using <= means the last entry at an equal distance wins. An empty list returns null.
            if (target == null || lastDistance <= curDistance)
            {
                curDistance = lastDistance;
                target = obj;
            }
        }
        return target;
    }

    /// <summary>
    /// 寻找最远的target
    /// </summary>
    public Evrerix.Entity.IEntityBase FindFarTarget(List<Evrerix.Entity.IEntityBase> targetList)
    {
        float curDistance = -1;
        float lastDistance = 0;
        Evrerix.Entity.IEntityBase target = null;
        for (int i = 0; i < targetList.Count; ++i)
        {
            var obj = targetList[i];
            lastDistance = SqrPiontDistance(GetPosition(), obj.GetPosition());
            // Ties also go to the last entry. The -1 start is replaced by the first entry through
            // the null check.
            if (curDistance <= lastDistance || target == null)
            {
                curDistance = lastDistance;
                target = obj;
            }
        }
        return target;
    }

    /// <summary>
    /// 随机选择Target
    /// </summary>
    public Evrerix.Entity.IEntityBase FindRandomTarget(List<Evrerix.Entity.IEntityBase> targetList)
    {
        if (targetList==null||targetList.Count < 1)
            return null;
        // The integer Random.Range excludes its maximum, so the index is always valid.
        var random = Random.Range(0, targetList.Count);
        return targetList[random];
    }

    public List<Evrerix.Entity.IEntityBase> FindAllList()
    {
		List<Evrerix.Entity.IEntityBase> targetList = new List<Evrerix.Entity.IEntityBase>();
		List<Puppet> list = SceneManager.Instance.DO;
        for (int i = 0; i < list.Count; ++i)
        {
            var obj = list[i];
            // Only live units are included; this unit's own entry is filtered the same way as any
            // other.
            if(obj.IsLive)
                targetList.Add(obj);
        }
        return targetList;
    }

    /// <summary>
    /// 获取同阵营列表
    /// </summary>
    public List<Evrerix.Entity.IEntityBase> FindOurList()
    {
        List<Evrerix.Entity.IEntityBase> targetList = new List<Evrerix.Entity.IEntityBase>();
        List<Puppet> list = SceneManager.Instance.DO;
        for (int i = 0; i < list.Count; ++i)
        {
            var obj = list[i];
            if (obj.VO.CampId == this.VO.CampId && obj.IsLive == true)
                targetList.Add(obj);
        }
        return targetList;
    }

    /// <summary>
    /// 获取敌方列表
    /// </summary>
    public List<Evrerix.Entity.IEntityBase> FindEnemyList()
    {
        List<Evrerix.Entity.IEntityBase> targetList = new List<Evrerix.Entity.IEntityBase>();
        List<Puppet> list = SceneManager.Instance.DO;
        for (int i = 0; i < list.Count; ++i)
        {
            var obj = list[i];
            if (obj.VO.CampId != this.VO.CampId && obj.IsLive == true)
                targetList.Add(obj);
        }
        return targetList;
    }

    /// <summary>
    ///  查找指定TroopType类型
    /// </summary>
    public List<Evrerix.Entity.IEntityBase> FindSameTypeList(List<Evrerix.Entity.IEntityBase> targetList, int[] types)
    {
        List<Evrerix.Entity.IEntityBase> targets = new List<Evrerix.Entity.IEntityBase>();
        for (int i = 0; i < targetList.Count; ++i)
        {
            // Every entry must be a Puppet, otherwise the cast throws.
            Puppet target = (Puppet)targetList[i];
  
            for (int j = 0; j < types.Length; ++j)
            {
                // A unit is added once for each matching entry in types, so repeated type values
                // produce duplicates.
                if ((int)target.VO.BType == types[j] && target.IsLive == true)
                    targets.Add(target);
            }
        }
        return targets;
    }

    /// <summary>
    /// 查找指定POS半径内的所有对象
    /// <param name="roadius">检测范围</param>
    /// </summary>
    public List<Evrerix.Entity.IEntityBase> CheckRadiusList(List<Evrerix.Entity.IEntityBase> targetList, Vector3 pos, float roadius)
    {
        List<Evrerix.Entity.IEntityBase> target_list = new List<Evrerix.Entity.IEntityBase>();
        for (int i = 0; i < targetList.Count; ++i)
        {
            Evrerix.Entity.IEntityBase obj = targetList[i];
            // The radius grows by the target's body radius. CurHp() > 0 also excludes units that
            // are no longer live, since CurHp returns 0 for them.
            if (IsInRadius(obj.GetPosition(), pos, (roadius + obj.BodyRadius())) && obj.CurHp()>0)
                target_list.Add(obj);
        }
        return target_list;
    }

    /// <summary>
    /// 普通攻击动作
    /// </summary>
    public virtual bool NormalAttackAction(Evrerix.Entity.IEntityBase target)
    {
        return true;
    }
    /// <summary>
    /// 技能动作
    /// </summary>
    public virtual bool SkillAttackAction(Evrerix.Entity.IEntityBase target)
    {
        return true;
    }

    /// <summary>
    /// 被击动作
    /// </summary>
    public virtual bool HitAction()
    {
        return true;
    }

    /// <summary>
    /// 移动动作
    /// </summary>
    public virtual bool MoveToAction()
    {
        return true;
    }

    /// <summary>
    /// 寻路动作
    /// </summary>
    /// <param name="target">寻路目标对象</param>
    /// <param name="ignoreBlocks">忽略的路径块</param>
    /// <returns></returns>
    public virtual bool FindPathAction(Evrerix.Entity.IEntityBase target, List<Evrerix.Entity.IEntityBase> ignoreBlocks)
    {
        return true;
    }

    public float WarningRadius()
    {
        // VO radii are in hundredths, so Wd 350 gives 3.5; AttackRadius and ViewRadius scale the
        // same way.
        return VO.Wd / 100.0f;
    }

    public float AttackRadius()
    {
        return VO.Sd / 100.0f;
    }

    public float ViewRadius()
    {
        return VO.Vi / 100.0f;
    }

    public Rect GetBlockRect()
    {
        return BlockRect;
    }



    public bool IsInRadius(Vector3 owner, Vector3 targer, float radius)
    {
        float distance = SqrPiontDistance(owner, targer);
        return distance <= radius * radius;
    }

    public Vector3 GetPosition()
    {
        return Position;
    }

    public void SetEnemy(Evrerix.Entity.IEntityBase enemy)
    {
        // Choosing a different target drops manual control; re-setting the same one keeps it. A
        // non-null enemy must be a Puppet.
        if (CurrTarget != enemy)
            controller.Del(ControlMode.manual);
        CurrTarget = enemy==null?null:(Puppet)enemy;
    }


    public Evrerix.Entity.IEntityBase GetEnemy()
    {
        return CurrTarget;
    }

    /// <summary>
    /// 搜索敌人
    /// </summary>
    public virtual bool FindEnemyAction()
    {
        UpdateFindEnemyTime();
        return true;
    }


    /// <summary>
    /// 获得对象半径长度
    /// </summary>
    public float BodyRadius()
    {
        return TroopsData.GetTroopRadius(VO.TroopBaseId)*0.5f;
    }

    /// <summary>
    /// 获得上一次寻路时间
    /// </summary>
    /// <returns></returns>
    public virtual float LastFindPathTime()
    {
        return _lastFindPathTime;
    }

    /// <summary>
    /// 获得上一次搜索敌人的时间
    /// </summary>
    public virtual float LastFindEnemyTime()
    {
        return _lastFindEnemyTime;
    }

    /// <summary>
    /// 更新搜索敌人时间,延迟时间间隔，保证同步执行频率不一致
    /// </summary>
    public virtual void UpdateFindEnemyTime(float delay = 0.0f)
    {
        // Stores now plus the delay, so a positive delay records a time in the future.
        _lastFindEnemyTime = Time.time + delay;
    }

    /// <summary>
    /// 更新搜索寻路时间
    /// </summary>
    public virtual void UpdateFindPathTime(float delay = 0.0f)
    {
        _lastFindPathTime = Time.time + delay;
    }

    /// <summary>
    /// 停止行走动作
    /// </summary>
    /// <returns></returns>
    public virtual bool StopMoveAction()
    {
        return true;
    }

    /// <summary>
    /// 是否为指定动作状态
    /// </summary>
    public bool IsAnimState(AnimState state)
    {
        return animationController.IsCurrentAnimState(state);
    }


    public int GetPuppetType()
    {
        return (int)VO.BType;
    }

    #endregion
}
