/*
 * Owns the overhead flag bars of battle puppets and drives them from Messenger events. AddBloodBar
 * instantiates a bar per puppet and records it twice: in _bloodBarList, keyed by the puppet's
 * viewer object, and in _viewerList, keyed by puppet id to its FlagManager. Most handlers look up
 * one of these maps and forward to the FlagManager, and a BuffManager is added to a flag on its
 * first buff. Listeners are subscribed in the constructor and removed only in Dispose, which also
 * clears the maps and the static Instance. FixedUpdate reassigns drawing depth by x each tick.
 */
using System.Collections.Generic;
using System.Linq;
using Civil.Modules;
using UnityEngine;

/// <summary>
/// 将血条显示抽离出AvatarViewer
/// </summary>
public class BloodBarController
{
	/// <summary>
	/// Set by the constructor and cleared by Dispose; constructing a second controller replaces it.
	/// </summary>
	private static BloodBarController instance;
	
	// key: gameobject in transformRoot, value: gameobject in hpRespos
	public Dictionary<GameObject, GameObject> _bloodBarList;
	/// <summary>
	/// Elsewhere this map is indexed by FlagManager.ViewerId and by the bar object's name parsed as
	/// int, so those lookups find an entry only when they equal the puppet id used as key here.
	/// </summary>
	public Dictionary<int, FlagManager> _viewerList;
	int isCheckTest;
	/// <summary>
	/// Loaded from the baseSkill table on the first OnShowDeactiveSkill call and reused after that.
	/// </summary>
	private Dictionary<int, object> baseSkillDataDic;

	public BloodBarController()
	{
		instance = this;
		_bloodBarList = new Dictionary<GameObject, GameObject>();
		_viewerList = new Dictionary<int, FlagManager>();
		_buffList = new Dictionary<int, BuffManager>();
		Messenger.AddListener<Puppet>(BattleEvent.ADD_BLOODBAR.ToString(), AddBloodBar);
		Messenger.AddListener<GameObject>(BattleEvent.REMOVE_BLOODBAR.ToString(), RemoveBloodBar);
		Messenger.AddListener(BattleEvent.UPDATE_BLOODBAR.ToString(), UpdateBloodBar);
		Messenger.AddListener(BattleEvent.UPDATE_NUMBER.ToString(), UpdateNumber);
		Messenger.AddListener(BattleEvent.UPDATE_BUFF.ToString(), UpdateBuff);
		Messenger.AddListener<C2004_GC_TROOP_DIALOG>(BattleEvent.ON_TROOP_SHOW_DIALOG.ToString(), OnShowTroopDialog);
		Messenger.AddListener<int>(BattleEvent.ON_TROOP_HIDE_DIALOG.ToString(), OnHideTroopDialog);
		Messenger.AddListener(BattleEvent.UPDATE_ATTR_NUMBER.ToString(), UpdateAttrNumber);
		Messenger.AddListener(BattleEvent.UPDATE_PHYSICALE_NUMBER.ToString(), UpdatePhysicalNumber);
		Messenger.AddListener<C2004_GC_ADD_FIGHT_STATE>("add_battle_state", AddBattleState);
		Messenger.AddListener(BattleEvent.ON_SHOW_NORMAL_SKILL_TRIGGER.ToString(),OnShowFlowStatusText);//普攻触发流光
		Messenger.AddListener(BattleEvent.BUILDING_SHOW_SKILL_NAME.ToString(),OnShowDeactiveSkill);//建筑显示技能名称

		Messenger.AddListener<GameObject>(BattleEvent.ON_BATTLE_SHOW_BLOODBAR.ToString(), OnShowBloodBar);
		Messenger.AddListener<GameObject>(BattleEvent.ON_BATTLE_HIDE_BLOODBAR.ToString(), OnHidBloodBar);
		Messenger.AddListener<BuffData>(BattleEvent.ON_SHOW_BUFF_ICON.ToString(), OnAddBuffIcon);
		Messenger.AddListener(BattleEvent.ON_HIDE_BUFF_ICON.ToString(), OnRemoveBuffIcon);
	}
	
	public void Dispose()
	{
		_bloodBarList.Clear();
		_viewerList.Clear();
		_buffList.Clear();
		instance = null;
		Messenger.RemoveListener<Puppet>(BattleEvent.ADD_BLOODBAR.ToString(), AddBloodBar);
		Messenger.RemoveListener<GameObject>(BattleEvent.REMOVE_BLOODBAR.ToString(), RemoveBloodBar);
		Messenger.RemoveListener(BattleEvent.UPDATE_BLOODBAR.ToString(), UpdateBloodBar);
		Messenger.RemoveListener(BattleEvent.UPDATE_NUMBER.ToString(), UpdateNumber);
		Messenger.RemoveListener(BattleEvent.UPDATE_BUFF.ToString(), UpdateBuff);
		Messenger.RemoveListener<C2004_GC_TROOP_DIALOG>(BattleEvent.ON_TROOP_SHOW_DIALOG.ToString(), OnShowTroopDialog);
		Messenger.RemoveListener<int>(BattleEvent.ON_TROOP_HIDE_DIALOG.ToString(), OnHideTroopDialog);
		Messenger.RemoveListener(BattleEvent.UPDATE_ATTR_NUMBER.ToString(), UpdateAttrNumber);
		Messenger.RemoveListener(BattleEvent.UPDATE_PHYSICALE_NUMBER.ToString(), UpdatePhysicalNumber);
		Messenger.RemoveListener<C2004_GC_ADD_FIGHT_STATE>("add_battle_state", AddBattleState);
		Messenger.RemoveListener(BattleEvent.ON_SHOW_NORMAL_SKILL_TRIGGER.ToString(),OnShowFlowStatusText);//普攻触发流光
		Messenger.RemoveListener(BattleEvent.BUILDING_SHOW_SKILL_NAME.ToString(),OnShowDeactiveSkill);//建筑显示技能名称

		Messenger.RemoveListener<GameObject>(BattleEvent.ON_BATTLE_SHOW_BLOODBAR.ToString(), OnShowBloodBar);
		Messenger.RemoveListener<GameObject>(BattleEvent.ON_BATTLE_HIDE_BLOODBAR.ToString(), OnHidBloodBar);
		Messenger.RemoveListener<BuffData>(BattleEvent.ON_SHOW_BUFF_ICON.ToString(), OnAddBuffIcon);
		Messenger.RemoveListener(BattleEvent.ON_HIDE_BUFF_ICON.ToString(), OnRemoveBuffIcon);
	}

	/// <summary>
	/// arg1 is the puppet id, arg2 the skill id and arg3 the display type passed to ShowSkillText.
	/// </summary>
	private void OnShowDeactiveSkill(object arg1, object arg2, object arg3) 
	{
		// A missing bar or skill id, or an argument of the wrong boxed type, throws inside the
		// try, and the empty catch drops the event.
		try {
			baseSkillDataDic = baseSkillDataDic ?? (DATA.GetItemsByFilename("baseSkill") as Dictionary<int, object>);
			Puppet puppet = SceneUtil.GetPlayer((int)arg1);
			if (puppet == null) return;
			GameObject bloodBar = _bloodBarList[puppet.Viewer];
			string skillName = ((BaseSkillData)baseSkillDataDic[(int)arg2]).name;
			int triggerType = ((BaseSkillData)baseSkillDataDic[(int)arg2]).triggerType;
			// Example: arg3 = 2 with triggerType 0 shows nothing, and arg3 = 1 shows the text for
			// any triggerType.
			if ((int)arg3 == 1 || ((int)arg3 == 2 && triggerType == 1)) {//只有主动技能，或者触发技能且是主动触发的时候显示
				bloodBar.GetComponent<FlagManager>().ShowSkillText(skillName,(int)arg3);
			}
		} catch {}
	}

	/// <summary>
	/// arg1 is the puppet id and arg2 a boxed byte status; a different boxed type fails the unbox
	/// and is swallowed.
	/// </summary>
	private void OnShowFlowStatusText(object arg1, object arg2) 
	{
		try {
			Puppet puppet = SceneUtil.GetPlayer((int)arg1);
			if (puppet == null) return;
			GameObject bloodBar = _bloodBarList[puppet.Viewer];
			FlagManager flag = bloodBar.GetComponent<FlagManager>();
			flag.UpdateStatus((byte)arg2);
		} catch {}
	}

	public static BloodBarController Instance
	{
		get
		{
			return instance;
		}
	}
	
	private void AddBattleState(C2004_GC_ADD_FIGHT_STATE data)
	{
		Puppet player = SceneUtil.GetPlayer(data.target_id);
		if(player == null) return;
		// State 1 hides the bar unless the puppet belongs to the own force; any other state shows
		// it.
		_bloodBarList[player.Viewer].SetActive(data.state != 1 || player.VO.BelongForce == Civil.Const.Force.Mine);
	}
	
	/// <summary>
	/// arg1 is the puppet id, arg2 a boxed int value and arg3 a boxed byte type, forwarded to
	/// FlagManager.UpdateNumber.
	/// </summary>
	private void UpdatePhysicalNumber(object arg1, object arg2, object arg3)
	{
		try {
			Puppet player = SceneUtil.GetPlayer((int)arg1);
			if(player == null) return;
			GameObject bloodBar = _bloodBarList[player.Viewer];
			FlagManager flag = bloodBar.GetComponent<FlagManager>();
			flag.UpdateNumber((int)arg2,(byte)arg3);
		}catch {}
	}
	
	private void UpdateAttrNumber(object arg1, object arg2, object arg3)
	{
		try
		{
			Puppet player = SceneUtil.GetPlayer((int)arg1);
			if(player == null) return;
			GameObject bloodBar = _bloodBarList[player.Viewer];
			FlagManager flag = bloodBar.GetComponent<FlagManager>();
			// arg2 must be a boxed float, since unboxing any other numeric type throws and is
			// caught.
			flag.UpdateAttrNumber((float)arg2,arg3.ToString());
		}catch {}
	}
	#region Function(Bloodbar)
	/// <summary>
	/// Empties both maps without destroying the bar objects and without touching _buffList.
	/// </summary>
	public void ClearBloodBarList()
	{
		_bloodBarList.Clear();
		_viewerList.Clear();
	}

	private void AddBloodBar(Puppet puppet)
	{
		// Buildings get the TroopFlag prefab and every other puppet gets TroopNewFlag.
		string path = puppet.VO.IsBuilding ? "Prefabs/Battle/TroopFlag" : "Prefabs/Battle/TroopNewFlag";
		GameObject newBar = ResourceLoader.Instantiate(path);
		var flag = newBar.GetComponent<FlagManager>();
		// The puppet's BelongForce, cast to int, selects the hp_res row.
		Hp_resData hpResData =getHpResData((int)puppet.VO.BelongForce);
		flag.InitDate(puppet, formatHpRes(hpResData.res), hpResData.grid_hp,hpResData.bar_ph);
		// Dictionary.Add throws if the viewer or the id is already registered, so ADD_BLOODBAR
		// must arrive once per puppet.
		_bloodBarList.Add(puppet.Viewer, newBar);
		_viewerList.Add(puppet.Id, flag);
	}

	private string[] formatHpRes(string res) 
	{
		// Null or empty input gives null rather than an empty array; "a,b" gives ["a","b"].
		if (res == null || res.Equals(string.Empty)) {
			return null;
		}
		return res.Split(',');
	}
	
	private Hp_resData  getHpResData(int type)
	{
		// If the table or the key is missing, the fallback has grid_hp 1000, bar_ph 10000 and res
		// left at its default.
		var hpResData = (Dictionary<int, object>)(object)DATA.GetItemsByFilename("hp_res");
		if (hpResData != null && hpResData.ContainsKey(type)) {
			return (Hp_resData)hpResData[type];
		}
		return new Hp_resData(){grid_hp = 1000, bar_ph = 10000};
	}

	private void RemoveBloodBar(GameObject obj)
	{
		try
		{
			if (!_bloodBarList.ContainsKey(obj)) return;
			// The _viewerList entry is found through the flag's ViewerId, and the bar is destroyed
			// before its key is dropped.
			_viewerList.Remove(_bloodBarList[obj].GetComponent<FlagManager>().ViewerId);
			GameObject.Destroy(_bloodBarList[obj]);
			_bloodBarList.Remove(obj);
		}
		catch {}
	}

	private void OnShowBloodBar(GameObject obj)
	{
		try
		{
			if (!_bloodBarList.ContainsKey(obj)) return;
			_bloodBarList[obj].SetActive(true);
		}
		catch {}
	}

	private void OnHidBloodBar(GameObject obj)
	{
		try
		{
			if (!_bloodBarList.ContainsKey(obj)) return;
			_bloodBarList[obj].SetActive(false);
		}
		catch {}
	}
	#endregion

	#region  Function(Buff smlIcon)
    private Dictionary<int, BuffManager> _buffList;
    private void OnAddBuffIcon(BuffData data)
    {
        // A target that already has a BuffManager just gets the buff added.
        if (_buffList.ContainsKey(data.targetId))
        {
            _buffList[data.targetId].AddBuff(data);
        }
        else
        {
            if (_viewerList.ContainsKey(data.targetId))
            {
				FlagManager flag = _viewerList[data.targetId];
				if (flag.IsMainBuilding)
				{//如果是城堡 不再创建
					return;
				}
               // A BuffManager is created on the first buff for a target with a registered flag; a
               // buff for a target without a flag is dropped.
               BuffManager buffManager = flag.gameObject.AddComponent<BuffManager>();
                _buffList.Add(data.targetId, buffManager);
                buffManager.AddBuff(data);
            }
        }
    }

    /// <summary>
    /// Both arguments are boxed ints; targets without a BuffManager are ignored.
    /// </summary>
    private void OnRemoveBuffIcon(object targetId, object buffId)
    {
        if (_buffList.ContainsKey((int)targetId))
        {
            _buffList[(int)targetId].RemoveBuff((int)buffId);
        }
    }
	#endregion

	#region Function---UpdatebloodbarText
	private void UpdateBloodBar(object obj, object cur, object max)
	{
       if(obj == null || !_bloodBarList.ContainsKey((GameObject)obj)) return;
        GameObject newBar = _bloodBarList[(GameObject)obj];
        // The bar's name is parsed as the _viewerList key, so bars must be named by that id.
        int viewId = int.Parse(newBar.name);
		 _viewerList[viewId].UpdateHp((int)cur , (int)max);
        // Example: cur 0 with max 500 updates the bar to empty, then destroys it and drops both
        // map entries.
        if((int)cur <= 0)
        RemoveBloodBar((GameObject)obj);
	}
	
	//显示闪避或者miss
    private void UpdateNumber(object obj, object value, object stype)
    {
        if(obj == null || !_bloodBarList.ContainsKey((GameObject)obj)) return;
        GameObject newBar = _bloodBarList[(GameObject)obj];
        int viewId = int.Parse(newBar.name);
        // value is shown as text and stype picks its style in FlagManager.
        _viewerList[viewId].UpdateNumber(value.ToString(),(int)stype);
    }
    //显示队伍被buff的状态
    private void UpdateBuff(object obj, object value , object icon)
    {
        // value is the buff text and icon the icon name, both cast to string.
        if(!_bloodBarList.ContainsKey((GameObject)obj)) return;
        GameObject newBar = _bloodBarList[(GameObject)obj];
        int viewId = int.Parse (newBar.name);
        _viewerList [viewId].UpdateBuff ((string)value, (string)icon);
    }

    public void FixedUpdate()
    {
        // Sorted by GetTargetX ascending. With n = 3, the depths are -600, -400 and -200, so bars
        // further along x get the higher depth.
        List<FlagManager> list = _viewerList.Values.OrderBy(p => p.GetTargetX).ToList();
        int n = list.Count;
        if(n == 0) return;
        for(int i = 0; i < n; i ++)
        {
                list[i].UpdateDepth((i - n) * 200);
        }
    }
	#endregion

	private void OnShowTroopDialog(C2004_GC_TROOP_DIALOG arg1)
	{
		// Dialog events for troops without a registered flag are ignored, and so are hide events.
		if (!_viewerList.ContainsKey(arg1.troopId)) return;
		_viewerList[arg1.troopId].ShowDialog(arg1.dialogStr);
	}
	
	private void OnHideTroopDialog(int arg1)
	{
		if (!_viewerList.ContainsKey(arg1)) return;
		_viewerList[arg1].CloseDialog();
	}
}
