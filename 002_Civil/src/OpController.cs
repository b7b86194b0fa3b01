/*
 * Turns battle screen clicks into unit selection and movement orders. Clicking an own live unit
 * selects and focuses it, and clicking it again deselects it. While a unit is selected, clicking
 * the floor or an enemy sends it pathfinding, and a UI click drops the selection.
 * SetNextOnClickPuppet can restrict player clicks to one puppet and attach a handler that runs
 * once on the next accepted click. The static instance is set in Awake, so calls before Awake are
 * ignored.
 */
using Civil.Const;
using System;
using UnityEngine;
using Civil.Modules.Battle.Mng;

public class OpController : MonoBattleOperteBase
{
	private static OpController instance;
	private Vector3 lastClickedPos;
	/// <summary>
	/// Time of the last accepted path request, used to allow at most one request per 0.3 seconds.
	/// </summary>
	private float lastClickedTime;

	private Vector3 mouseDownPosition = Vector3.zero;

	public Puppet selectedPlayer;

	private Puppet nextOnClickPuppet;			//只用来解决卖船引导问题，单场第一次卖船能播放引导动画，之后再也不播放了

	private Action<Puppet> onClickPupperOnceHandler;		//新增 用于次数引导。可以设定只能点击某个单位，以及需要单位状态

	private FocusManager foucusMng;

	private bool isMouseDownValid;

	/// <summary>
	/// Passing a null puppet lifts the restriction, but the handler still runs on the next player
	/// click.
	/// </summary>
	public static void SetNextOnClickPuppet(Puppet puppet, Action<Puppet> onceHandler)
	{
		if (instance == null)  
		{
			return;
		}
		instance.nextOnClickPuppet = puppet;
		instance.onClickPupperOnceHandler = onceHandler;
	}

	/// <summary>
	/// 检查 下船逻辑 是否可点击
	/// </summary>
	private bool canOnClickPuppet(Puppet pupet)
	{
		// If the restricted puppet has died, the restriction is lifted and any puppet becomes
		// clickable; the once-handler stays set.
		if (nextOnClickPuppet != null)
		{
			if (!nextOnClickPuppet.IsLive)
			{
				nextOnClickPuppet = null;
				return true;
			}
			return nextOnClickPuppet == pupet;
		}
		return true;
	}

	private bool canMoveToOnClickPos()
	{
		// Floor moves are blocked while a live restricted puppet is pending.
		return nextOnClickPuppet == null || !nextOnClickPuppet.IsLive;
	}

	private void Awake()
	{
		instance   = this;
		foucusMng = new FocusManager();
	}

	private void OnDestroy()
	{
		Dispose();
	}

	public void Dispose()
	{
		if (foucusMng != null)
		{
			foucusMng.Dispose(false);
		}
		foucusMng = null;
	}

	public override bool OnClickUI(GameObject go, Vector3 pos)
	{
		if(selectedPlayer != null)
		{
			Log("点到UI? 取消");
			foucusMng.RemoveFocus(selectedPlayer);
			selectedPlayer = null;
			GlobalData.SceneVo.selectNum = 0;
			lastClickedPos = Vector3.zero;
		}
		return true;
	}

	public override bool OnClickTroop(GameObject go, Vector3 pos)
	{
		// Objects with tags other than DropSkillBuff or Player are ignored, but the click still
		// counts as handled.
		if(go.tag.Equals("DropSkillBuff"))
		{
			DropSkillBuff buff = go.GetComponent<DropSkillBuff>();
			onClickDropSkillBuffAction(buff);
		}
		else if(go.tag.Equals("Player"))
		{
			Puppet puppet = SceneUtil.FindPlayerByViewer(go); 

			//新增，检查是否在限制点击
			if (canOnClickPuppet(puppet))
			{
				onClickPlayerAction(puppet);

				//新增，满足条件 回调
				if (onClickPupperOnceHandler != null)
				{
					// The handler runs after the normal click effect, even when
					// onClickPlayerAction ignored a null or dead puppet, and then clears the
					// restriction.
					onClickPupperOnceHandler(puppet);
					onClickPupperOnceHandler = null;
					nextOnClickPuppet  = null;
				}
			}
			else if (selectedPlayer != null)
			{
				//如果未准备好下船（卖船），要屏蔽在船上和其他路上的单位的点击。修改为 屏蔽除下船逻辑准备好的船以外的所有船和单位的点击
				Log("点到不可操作玩家，寻路");
				NavToPos(pos);
			}
		}
		return true;
	}
	
	public override bool OnClickFloor(GameObject go, Vector3 pos)
	{
		if(selectedPlayer != null)
		{
			Log("点到空白，寻路");
			NavToPos(pos);
		}
		return true;
	}
	
	private void onClickDropSkillBuffAction(DropSkillBuff buff)
	{
		if(buff != null)
		{
			buff.Use();
		}
	}
	
	private void onClickPlayerAction(Puppet currPuppet = null)
	{
		if(currPuppet == null || !currPuppet.IsLive)
		{
			return;
		}
		if(selectedPlayer == null)
		{
			if(isMyTroop(currPuppet.VO))
			{
				selectedPlayer = currPuppet;
				foucusMng.SetFocus(currPuppet,true);
				lastClickedPos = Vector3.zero;
			}
			else
			{
				Log("点到敌方单位");
				// With nothing selected, an enemy only gets focus and no order is given.
				foucusMng.SetFocus(currPuppet,true);
			}
		}
		else
		{
			if(isMyTroop(currPuppet.VO))
			{
				if(currPuppet == selectedPlayer)
				{
					Log("再次点击到自己，取消选中");
					// A moving unit is stopped with Do_Break before it is deselected.
					if (selectedPlayer.State.Equals(PlayerState.move))
					{
						selectedPlayer.Do_Break(true,true);
					}
					foucusMng.RemoveFocus(selectedPlayer);
					selectedPlayer = null;
					GlobalData.SceneVo.selectNum = 0;
					lastClickedPos = Vector3.zero;
				}
				else
				{
					Log("点到已方的单位，交换");
					selectedPlayer = currPuppet;
					foucusMng.SetFocus(currPuppet,true);
					lastClickedPos = Vector3.zero;
				}
			}
			else if(SceneUtil.IsEnemy(selectedPlayer.VO , currPuppet.VO))
			{
				Log("点到敌方单位，寻路，攻击");
				NavToPos(currPuppet);
			}
		}
	}
	
	private void NavToPos(Puppet target)
	{
		float now = Time.time;
		
		// The scene position's z and x go into the x and y slots, the same swap as the Vector2
		// handed to Do_FindPath for floor clicks.
		Vector3 worldPos = new Vector3(target.Position.z, target.Position.x); 


		EffectManager.Instance.ShowTargetEffect(target, "jiaozhanbiaozhi");
		
		// Example: clicks at 10.0 and 10.2 seconds both show the effect, but the second is not
		// sent for pathing. A click at 10.4 passes because the time was not updated at 10.2.
		// Buildings never path.
		bool isClickedNewPosition = Mathf.Abs(now - lastClickedTime) > 0.3f;
		if(isClickedNewPosition && !selectedPlayer.IsBuilding)
		{
			Log("开始寻路");
			lastClickedPos = worldPos;
			lastClickedTime = now;
			selectedPlayer.Do_FindPath(target);
		}
	}
	
	// click effect
	private void NavToPos(Vector3 pos)
	{
		if (!canMoveToOnClickPos())
		{
			return;
		}
		float now = Time.time;

		//改用新的显示特效方法，比mainbattle的多些坐标转化的步骤
		EffectManager.Instance.ShowScenePosEffect(pos, "100000_xunlu");


		bool isClickedNewPosition = Mathf.Abs(now - lastClickedTime) > 0.3f;
		if(isClickedNewPosition && !selectedPlayer.IsBuilding)
		{
			Log("开始寻路");
			lastClickedPos = pos;
			lastClickedTime = now;
			selectedPlayer.Do_FindPath(new Vector2(pos.z,pos.x)); 
		}
	}
	
	private bool isMyTroop(EntityVO vo)
	{
		return vo.BelongForce == Force.Mine;
	}
	
	/// <summary>
	/// Discards its message, so the Log calls above produce no output.
	/// </summary>
	private void Log(object msg)
	{
	}
}
