/*
 * A battle effect hub: a singleton component that registers message listeners in Awake, pools
 * effect GameObjects by name through iFactory, and exposes static entry points that spawn scene,
 * attached, tracked and buff effects via BattleEffectFactory or forward battle actions to puppets
 * and message listeners. LoadEffect takes an effect from the pool or instantiates it from
 * resources, and OnEffectReturn hides it and pushes it back. Buff objects are tracked per player
 * and buff id and destroyed on troop removal or a remove-buff protocol message. Many spawning
 * methods return early when no instance exists, so they do nothing before Awake or after
 * OnDestroy.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Civil.Const;
using Civil.Modules.Battle.Misc;

[CustomLuaClass]
public class EffectManager : MonoBehaviour
{
    /// <summary>
    /// Effect pool keyed by effect name; OnEffectReturn pushes into it and LoadEffect pulls from
    /// it. It is created in Awake, so LoadEffect and GetEffect need an awakened instance.
    /// </summary>
    private static iFactory _factory;
    /// <summary>
    /// Buff objects grouped by player id, then by buff id; SavePlayerBuff appends, RemovePlayerBuff
    /// empties one list, and RemoveAllPlayerBuff drops the whole player entry.
    /// </summary>
    private static Dictionary<int, Dictionary<int, BetterList<GameObject>>> _targetBuffs;
    /// <summary>
    /// Scene objects by id, looked up and destroyed by RemoveSceneEffectObj.
    /// </summary>
    private static Dictionary<int, GameObject> _sceneObjs;
    /// <summary>
    /// At most one dropped skill buff object per id, stored by addDropSkillBuff and taken out by
    /// RemoveDropSkillBuff.
    /// </summary>
    private static Dictionary<int, GameObject> _dropSkillBuffObjs;

    /// <summary>
    /// Set to the most recently awakened component and set back to null in Dispose; the static
    /// guards test this field.
    /// </summary>
    private static EffectManager _instance;
    public static EffectManager Instance
    {
        get { return _instance; }
    }

    /// <summary>
    /// Awake replaces every static table, so a second EffectManager waking up discards the pool and
    /// buff tables of the first.
    /// </summary>
    void Awake()
    {
        _instance = this;
        _factory = new iFactory();
        _targetBuffs = new Dictionary<int, Dictionary<int, BetterList<GameObject>>>();
        _sceneObjs = new Dictionary<int, GameObject>();
        _dropSkillBuffObjs = new Dictionary<int, GameObject>();
        InitEventListener();
    }
    private void InitEventListener()
    {
        Messenger.AddListener<int>(BattleEvent.REMOVE_TROOP.ToString(), OnRemoveTroop);
        // Protocol listener whose payload OnRemoveBuff casts to C2004_GC_REMOVE_BUFF.
        Messenger.AddListenerProtocol(20041013.ToString(), OnRemoveBuff);
        Messenger.AddListener(GameEvent.EFFECT_RETURN.ToString(), OnEffectReturn);
    }
    /// <summary>
    /// Must use the same keys and handlers as InitEventListener, or the messenger keeps calling
    /// into a destroyed component.
    /// </summary>
    private void RemoveEventListener()
    {
        Messenger.RemoveListener<int>(BattleEvent.REMOVE_TROOP.ToString(), OnRemoveTroop);
        Messenger.RemoveListenerProtocol(20041013.ToString(), OnRemoveBuff);
        Messenger.RemoveListener(GameEvent.EFFECT_RETURN.ToString(), OnEffectReturn);
    }

    void OnDestroy()
    {
        Dispose();
    }

    /// <summary>
    /// Only empties the dictionaries; the GameObjects they reference are not destroyed here.
    /// </summary>
    private void Dispose()
    {
        _factory.Dispose();
        _targetBuffs.Clear();
        _sceneObjs.Clear();
        _dropSkillBuffObjs.Clear();
        _instance = null;
        RemoveEventListener();
    }

    /// <summary>
    /// Removing a troop destroys every buff object tracked for that id, without broadcasting any
    /// icon removal.
    /// </summary>
    private void OnRemoveTroop(int id)
    {
        RemoveAllPlayerBuff(id);
    }

    private void OnRemoveBuff(System.Object val)
    {
        // The message's currentSkillModelId is used as the buff id key into the buff table.
        C2004_GC_REMOVE_BUFF vo = val as C2004_GC_REMOVE_BUFF;
        RemovePlayerBuff(vo.ownerId, vo.currentSkillModelId);

    }

    /// <summary>
    /// Parents the effect under the BattleEffect root and deactivates it before pushing, so pooled
    /// effects stay hidden and grouped. Any exception, such as a failed cast, is swallowed.
    /// RemoveDropSkillBuff also calls this directly and passes the object's name as the key.
    /// </summary>
    private void OnEffectReturn(System.Object effectName, System.Object obj)
    {
        try
        {
            //Logic to return an effect to the pool
            GameObject effect = (GameObject)obj;
            effect.transform.parent = GetBattleEffectRoot();
            effect.SetActive(false);
            _factory.Push((string)effectName, effect, false);
        }
        catch
        {
        }
    }

    /// <summary>
    /// Returns a pooled object if there is one; otherwise it instantiates from the effects resource
    /// path and names the new object after the key so it returns to the same pool slot. If both
    /// fail, it logs an error and returns null.
    /// </summary>
    public static GameObject LoadEffect(string effectName)
    {
        //get an object whose name is the key from the pool
        GameObject go = _factory.Pull(effectName);
        if (go == null)
        {
            try
            {
                //when the object whose name is the key does not exist from the pool,
                //instantiate a new object whose name is the key from the Resources folder
                go = ResourceLoader.Instantiate(ResPath.EffectsPath + effectName);
                go.name = effectName;
                go.transform.parent = GetBattleEffectRoot();
            }
            catch
            {
                //When both the object in the pool and the in-built object from the Resources folder does not exist
                Debug.LogError("缺少特效:" + effectName);
            }
        }
        return go;
    }

    /// <summary>
    /// Sets the active state from showAtStart. With autoDestroy, it attaches DestroyObj and sets
    /// Survival only when the component is newly added, so a reused pooled object keeps its earlier
    /// survival time. Init runs only for effects shown immediately.
    /// </summary>
    public static GameObject GetEffect(string effectName, bool autoDestroy = true, float survivalTime = 2f, bool showAtStart = true)
    {
        GameObject result = LoadEffect(effectName);
        if (result == null) return null;
        result.SetActive(showAtStart);
        if (autoDestroy)
        {
            DestroyObj vdo = result.GetComponent<DestroyObj>();
            if (vdo == null)
            {
                vdo = result.AddComponent<DestroyObj>();
                vdo.Survival = survivalTime;
            }
            if (showAtStart) vdo.Init(true);
        }

        // Layer 8 objects keep their layer. Otherwise auto-destroy effects go to layer 23 while
        // LayerManager.IsUseGeneraSkill is set, and any other object still on 23, for example a
        // pooled one, is moved to 22.
        if (result.layer == 8)
        {
            return result;
        }
        if (autoDestroy && LayerManager.IsUseGeneraSkill)
        {
            LayerManager.UpdateObjLayer(result, 23);
        }
        else if (result.layer == 23)
        {
            LayerManager.UpdateObjLayer(result, 22);

        }

        return result;
    }

    /// <summary>
    /// 获取人物3D obj
    /// </summary>
    public static GameObject GetPlayerObj(int id)
    {
        Puppet pp = SceneUtil.GetPlayer(id);
        // Null when no puppet matches the id.
        return (pp != null) ? pp.Viewer : null;
    }

    #region // 特效   
    /// <summary>
    /// 特效  场景静止的位置   不受移动影响
    /// </summary>
    public static void AddEffectToScene(string effectName, float z, float x, float dy = 0, float survivalTime = 3f)
    {
        // Note the parameter order z, x; the position built is (x, dy, z).
        if (_instance == null || effectName.Equals(string.Empty)) return;
        Vector3 pos = new Vector3(x, dy, z);
        // When both x and z lie within 0.1 of zero, the effect is placed at half the view-middle
        // x, height 1, and the view-middle z. For example, z=0.05 and x=-0.02 use the view, while
        // z=0.2 does not.
        if (Math.Abs(x) < 0.1 && Math.Abs(z) < 0.1)
        {
            Vector3 view = SceneUtil.GetCurrViewMiddlePos();
            pos = new Vector3(view.x / 2, 1f, view.z);
        }
        EffectSkillScene vsp = BattleEffectFactory.Instance.CreateSkillScene();
        vsp.SetParams(pos, new Quaternion(), survivalTime);
        vsp.Play(effectName);
    }

    public static void AddDeactiveSkill(int targetId, int skillid)
    {
        // The third broadcast argument is always 2.
        Messenger.Broadcast(BattleEvent.DEACTIVE_SKILL.ToString(), targetId, skillid, 2);
    }

    public static void AddEffectToObj(string effectName, int targetId, float dy = 0, float survivalTime = 3f)
    {
        if (_instance == null || effectName.Equals(string.Empty)) return;
        EffectSkillCommon vspt = BattleEffectFactory.Instance.CreateSkillCommon();
        // Offsets the effect by dy along the vertical axis relative to the target and keeps it for
        // survivalTime seconds.
        vspt.SetParams(new Vector3(0f, dy, 0f), survivalTime);
        vspt.Play(effectName, targetId);
    }

    /// <summary>
    /// 飞行特效
    /// </summary>
    public static void AddFlyEffectToObj(string effectName, int targetId, float speed = 450f)
    {
        // Always uses flyType 1 with no follow effect and aims at the Viewer's position; nothing
        // is played if the puppet is missing.
        Puppet pp = SceneUtil.GetPlayer(targetId);
        if (pp != null)
        {
            Vector3 pos = pp.Viewer.transform.position;
            AddTrackEffectToScene(1, effectName, targetId, pos.x, pos.y, pos.z, speed, string.Empty);
        }
    }

    /// <summary>
    /// 飞行特效始发点在攻击方  目标图标的位置
    /// </summary>
    public static void AddTrackEffectToScene(int flyType, string effectName, int targetId, float toX, float toY, float toZ, float speed, string followEffectName)
    {
        if (_instance == null || effectName.Equals(string.Empty)) return;

        EffectTrackBase vst = null;
        // 1 is Bezier, 2 is parabola, 3 is straight; any other value creates nothing and the call
        // returns silently.
        switch (flyType)
        {
            case 1:
                vst = BattleEffectFactory.Instance.CreateTarckBezier();
                break;
            case 2:
                vst = BattleEffectFactory.Instance.CreateTrackParaBola();
                break;
            case 3:
                vst = BattleEffectFactory.Instance.CreateTrackStraight();
                break;

        }
        if (vst != null)
        {
            vst.SetParams(new Vector3(toX, toY, toZ), speed, followEffectName);
            vst.Play(effectName, targetId);
        }
    }

    /// <summary>
    /// 飞行特效始发点在攻击方  目标动画的位置
    /// </summary>
    public static void AddTrackEffectToObj(int flyType, string effectName, int attackId, int targetId, float speed, string followEffectName)
    {
        // The target only supplies the destination through GetPosition; attackId is what is passed
        // on as the puppet that plays the track.
        Puppet pp = SceneUtil.GetPlayer(targetId);
        if (pp != null)
        {
            Vector3 pos = pp.GetPosition();
            AddTrackEffectToScene(flyType, effectName, attackId, pos.x, pos.y, pos.z, speed, followEffectName);
        }
    }

    /// <summary>
    /// Has no instance guard; when the track has a non-empty subsequentEffect, that effect is
    /// played as a 3-second scene effect at the track's end point.
    /// </summary>
    public static void OnTrackFinish(BasicTrack track)
    {
        if (track.subsequentEffect != null && !track.subsequentEffect.Equals(string.Empty))
        {
            EffectSkillScene vsp = BattleEffectFactory.Instance.CreateSkillScene();
            vsp.SetParams(track.to, new Quaternion(), 3f);
            vsp.Play(track.subsequentEffect);
        }
    }

    /// <summary>
    /// 人物 点击控制 
    /// </summary>
    public static void SetPlayerOpOff(int targetId, bool opOff)
    {
        if (_instance == null) return;
        Puppet pp = SceneUtil.GetPlayer(targetId);
        if (pp != null)
        {
            // Only sets the flag on an existing puppet; unknown ids are ignored.
            pp.OpOff = opOff;
        }
    }
    #endregion

    // buff 头上
    /// <summary>
    /// 特效  目标物体  随着物体移动
    /// </summary>
    public static void AddBuffToObj(string effectName, int buffId, int targetId, float dy = 0)
    {
        if (_instance == null || effectName.Equals(string.Empty)) return;

        EffectBuff vb = BattleEffectFactory.Instance.CreateBuff();
        // The offset is relative to the target, and the buff id is handed to the effect.
        vb.SetParams(new Vector3(0f, dy, 0f), buffId);
        vb.Play(effectName, targetId);
    }

    public static void RemoveDropSkillBuff(int id, int modelId)
    {
        // The entry is removed before the object is handled, so a repeated call for the same id
        // does nothing.
        if (_dropSkillBuffObjs.ContainsKey(id))
        {
            GameObject buff = _dropSkillBuffObjs[id];
            _dropSkillBuffObjs.Remove(id);
            // With a live instance, the use effect is shown and the object goes back to the pool
            // under its name; without one, it is destroyed.
            if (_instance != null)
            {
                DropSkillBuff vb = buff.GetComponent<DropSkillBuff>();
                if (vb != null)
                {
                    vb.ShowUseEffect();
                }
                _instance.OnEffectReturn(buff.name, buff);
            }
            else
                Destroy(buff);
        }
    }

    public static void AddDropSkillBuff(int id, int modelId, string effectName, float x, float y, string useEffectName)
    {
        if (_instance == null || effectName.Equals(string.Empty)) return;
        // Work is deferred to a coroutine on the instance, so it stops if the component is
        // destroyed.
        _instance.StartCoroutine(_instance.addDropSkillBuff(id, modelId, effectName, x, y, useEffectName));
    }

    /// <summary>
    /// The creation runs before the first yield. It is skipped when a non-null object is already
    /// stored for the id, so duplicate adds keep the first object. GetEffect is called with
    /// autoDestroy false, so the object lasts until RemoveDropSkillBuff; exceptions only print a
    /// stack trace.
    /// </summary>
    private IEnumerator addDropSkillBuff(int id, int modelId, string effectName, float x, float y, string useEffectName)
    {
        try
        {
            if (!_dropSkillBuffObjs.ContainsKey(id) || _dropSkillBuffObjs[id] == null)
            {
                GameObject buffObj = GetEffect(effectName, false, 2f);
                if (buffObj != null)
                {
                    DropSkillBuff buff = NGUITools.AddMissingComponent<DropSkillBuff>(buffObj);
                    buff.SkillBuffId = id;
                    buff.useEffectName = useEffectName;
                    buff.Reset();
                    // World x comes from y and world z from x, at height 1; for x=3 and y=5 the
                    // position is (5, 1, 3). AddBuffToScene maps coordinates the same way.
                    buffObj.transform.position = new Vector3(y, 1f, x);
                    buffObj.transform.rotation = new Quaternion();
                    _dropSkillBuffObjs[id] = buffObj;
                }
            }
        }
        catch (Exception e)
        {
            print(e.StackTrace);
        }
        yield return null;
    }

    //场景位置出现的buff
    public static void AddBuffToScene(string effectName, int buffId, float x, float y)
    {
        if (_instance == null || effectName.Equals(string.Empty)) return;
        EffectBuff vbu = BattleEffectFactory.Instance.CreateBuff();
        // Uses the same swapped mapping as drop skill buffs: (y, 1, x).
        vbu.SetParams(new Vector3(y, 1f, x), buffId);
        vbu.Play(effectName);
    }

    public static void RemoveBuff(int player, int buffId)
    {
        if (_instance == null) return;
        try
        {
            // Failures are caught and only print a stack trace, so callers never see them.
            _instance.RemovePlayerBuff(player, buffId);
        }
        catch (Exception e)
        {
            print(e.StackTrace);
        }
    }

    /// <summary>
    /// UI buffIcon 
    /// </summary>
    public static void AddBuffIconToObj(string buffIconName, int buffId, int targetId, float cd = 0)
    {
        if (_instance == null || buffIconName.Equals(string.Empty)) return;
        _instance.StartCoroutine(_instance.addBuffIconToObj(buffIconName, buffId, targetId, cd));
    }

    /// <summary>
    /// Packs the arguments into BuffData and broadcasts ADD_BUFF_ICON before the single yield, so
    /// the icon is requested within the StartCoroutine call.
    /// </summary>
    private IEnumerator addBuffIconToObj(string buffIconName, int buffId, int targetId, float cd = 0)
    {
        try
        {
            BuffData vBuDa = new BuffData();
            vBuDa.buffId = buffId;
            vBuDa.buffName = buffIconName;
            vBuDa.cd = cd;
            vBuDa.targetId = targetId;
            Messenger.Broadcast<BuffData>(BattleEvent.ADD_BUFF_ICON.ToString(), vBuDa);

        }
        catch (Exception e)
        {
            print(e.StackTrace);
        }
        yield return null;
    }

    // skill

    /// <summary>
    /// 特效  连线
    /// </summary>
    public static void AddRayToEffect(int targetId, int to, string effectName, int positionType)
    {
        if (_instance == null || effectName.Equals(string.Empty)) return;
        EffectSkillPayTo vspt = BattleEffectFactory.Instance.CreateSkillPayTo();
        // Draws a linked effect from targetId to the puppet id in to; positionType is passed on
        // unchanged.
        vspt.SetParams(to, positionType);
        vspt.Play(effectName, targetId);
    }

    public static void PlayAttack(int attackerId, int targetId, int animIndex)
    {
        try
        {
            // The attacker must be alive for GetLivePuppet to return it, while the target comes
            // from GetPlayer. The target's death is locked even when the attacker is missing.
            Puppet attacker = SceneUtil.GetLivePuppet(attackerId);
            Puppet target = SceneUtil.GetPlayer(targetId);
            if (attacker != null)
                attacker.Play_Attack(target, animIndex);
            if (target != null)
            {
                target.LockDead();
            }
        }
        catch (Exception e)
        {
            print(e.StackTrace);
        }
    }

    public static void PlaySkill(int attackerId, int targetId)
    {
        try
        {
            // Same lookup pattern as PlayAttack: a live attacker plays the skill, and any found
            // target has its death locked.
            Puppet target = SceneUtil.GetPlayer(targetId);
            Puppet attacker = SceneUtil.GetLivePuppet(attackerId);
            if (attacker != null)
                attacker.Play_Skill(target);
            if (target != null)
            {
                target.LockDead();
            }
        }
        catch (Exception e)
        {
            print(e.StackTrace);
        }
    }

    public static void PlayDead(int targetId)
    {
        try
        {
            Puppet target = SceneUtil.GetPlayer(targetId);
            if (target != null)
            {
                // Syncs death on the puppet if it exists; exceptions print a stack trace.
                target.Sync_Dead();
            }
        }
        catch (Exception e)
        {
            print(e.StackTrace);
        }
    }

    public static void PlaySound(string soundKey, int target)
    {
        try
        {
            // Only the sound key is used here.
            AudioManager.Play(soundKey);
        }
        catch (Exception e)
        {
            print(e.StackTrace);
        }
    }

    public static void ShockScreen(int mode, float time, float x, float y, float z)
    {
        try
        {
            // time becomes the shake duration field last; the parameters go to listeners of
            // "shock_screen".
            ShockCameraParam scp = new ShockCameraParam();
            scp.x = x;
            scp.y = y;
            scp.z = z;
            scp.last = time;
            scp.mode = mode;
            Messenger.Broadcast<ShockCameraParam>("shock_screen", scp);
        }
        catch (Exception e)
        {
            print(e.StackTrace);
        }
    }

    public static void StoneState(int targetId, int open)
    {
        if (_instance == null) return;
        _instance.StartCoroutine(_instance.stoneState(targetId, open));
    }

    private IEnumerator stoneState(int targetId, int open)
    {
        Puppet pp = SceneUtil.GetPlayer(targetId);
        // Only the value 1 turns the stone state on; any other value turns it off.
        bool isOpeng = open == 1;
        if (pp != null && pp.animationController != null)
        {
            pp.animationController.SetStoneState(isOpeng);
        }
        yield return null;
    }

    public static void PlayAnimSpeed(int targetId, float speed)
    {
        // Unlike its neighbours, this method has no try block, so exceptions from SetAnimPlaySpeed
        // reach the caller.
        Puppet target = SceneUtil.GetPlayer(targetId);
        if (target != null && target.animationController != null)
        {
            target.animationController.SetAnimPlaySpeed(speed);
        }
    }

    public static void CheckPlayerStatus(int targetId)
    {
        try
        {
            Puppet target = SceneUtil.GetPlayer(targetId);
            if (target != null)
            {
                target.CheckState();
            }
        }
        catch (Exception e)
        {
            print(e.StackTrace);
        }
    }
    public static void MovePlayerToPos(int p1, int p2, float distance, int way)
    {
        try
        {
            // Both ids must resolve to live puppets; a missing one throws inside the try, which
            // only prints the stack trace.
            Puppet attacker = SceneUtil.GetLivePuppet(p1);
            Puppet target = SceneUtil.GetLivePuppet(p2);
            // With way 2 the attacker moves to the point from Line.E2; any other value moves the
            // target to the point from Line.E3. Both tweens last 0.2 seconds.
            if (way == 2)
            {
                Vector3 vt2 = Line.E2(attacker.Position, target.Position, distance);
                LeanTween.move(attacker.Viewer, vt2, 0.2f);
            }
            else
            {
                Vector3 vt = Line.E3(attacker.Position, target.Position, distance);
                LeanTween.move(target.Viewer, vt, 0.2f);
            }
        }
        catch (Exception e)
        {
            print(e.StackTrace);
        }
    }

	/// <summary>
	/// This is an instance method; it marks only live puppets, with a zero offset and a 2-second
	/// lifetime.
	/// </summary>
	public void ShowTargetEffect(Puppet puppet, string effectName = "jiaozhanbiaozhi")
	{
		if(puppet != null && puppet.IsLive)
		{
			EffectSkillCommon vspt = BattleEffectFactory.Instance.CreateSkillCommon();
			vspt.SetParams(Vector3.zero, 2f);
			vspt.Play(effectName, puppet.Id);
		}
	}

	public void ShowScenePosEffect(Vector3 pos, string effectName = "100000_xunlu")
	{
		// A 1-second scene effect at pos with the default-constructed rotation.
		EffectSkillScene vsspt = BattleEffectFactory.Instance.CreateSkillScene();
		vsspt.SetParams(pos, new Quaternion(), 1f);
		vsspt.Play(effectName);
	}

    public static void ShowHitPower(int targetId, float hp, int mode)
    {
        try
        {
            // hp is truncated to an int and mode narrowed to a byte before broadcasting; for
            // example, 12.9 becomes 12.
            Messenger.Broadcast(BattleEvent.SHOW_HIT_POWER.ToString(), targetId, (int)hp, (byte)mode);
        }
        catch (Exception e)
        {
            print(e.StackTrace);
        }
    }

    public static void ShowArmyStatus(int targetId, int mode)
    {
        try
        {
            Messenger.Broadcast(BattleEvent.SHOW_ARMY_STATUS.ToString(), targetId, (byte)mode);
        }
        catch (Exception e)
        {
            print(e.StackTrace);
        }
    }


    public static void ShowHpModify(int targetId, float hp, int stype)
    {
        try
        {
            // Listeners receive the puppet's Viewer object, null when the id is unknown, rather
            // than the id.
            Messenger.Broadcast(BattleEvent.SHOW_HP_MODIFY.ToString(), GetPlayerObj(targetId), (int)hp, stype);
        }
        catch (Exception e)
        {
            print(e.StackTrace);
        }
    }

    public static void ShowWoundedEffect(int targetId)
    {
        try
        {
            Puppet target = SceneUtil.GetPlayer(targetId);
            if (target != null)
            {
                target.FlashingOn();
            }
        }
        catch (Exception e)
        {
            print(e.StackTrace);
        }
    }

    #region // util
    /// <summary>
    /// 销毁场景对象特效  （图标等）
    /// </summary>
    public void RemoveSceneEffectObj(int id)
    {
        // Destroys the stored object when the id is present; the dictionary entry itself is left
        // in place.
        if (_sceneObjs.ContainsKey(id))
        {
             Destroy(_sceneObjs[id]);
        }
    }

    /// <summary>
    /// Creates missing player and buff-id levels on demand; the same object added twice is stored
    /// twice in the list.
    /// </summary>
    public void SavePlayerBuff(int player, int buffId, GameObject buff)
    {
        if (_targetBuffs.ContainsKey(player))
        {
            Dictionary<int, BetterList<GameObject>> buffDic = _targetBuffs[player];
            if (buffDic.ContainsKey(buffId))
            {
                BetterList<GameObject> buffList = buffDic[buffId];
                buffList.Add(buff);
            }
            else
            {
                BetterList<GameObject> buffList = new BetterList<GameObject>();
                buffList.Add(buff);
                buffDic.Add(buffId, buffList);
            }
        }
        else
        {
            Dictionary<int, BetterList<GameObject>> buffDic = new Dictionary<int, BetterList<GameObject>>();
            BetterList<GameObject> buffList = new BetterList<GameObject>();
            buffList.Add(buff);
            buffDic.Add(buffId, buffList);
            _targetBuffs.Add(player, buffDic);
        }
    }

    /// <summary>
    /// Destroys every object for this buff id, iterating from the end, and empties the list while
    /// keeping both dictionary entries. REMOVE_BUFF_ICON is broadcast even when nothing was stored.
    /// </summary>
    public void RemovePlayerBuff(int player, int buffId)
    {
        if (_targetBuffs.ContainsKey(player))
        {
            Dictionary<int, BetterList<GameObject>> buffDic = _targetBuffs[player];
            if (buffDic.ContainsKey(buffId))
            {
                BetterList<GameObject> buffList = buffDic[buffId];
                for (int i = buffList.size - 1; i >= 0; i--)
                {
                    GameObject target = buffList[i];
                    Destroy(target);
                }
                buffList.Clear();
            }
        }
        Messenger.Broadcast(BattleEvent.REMOVE_BUFF_ICON.ToString(), player, buffId);
    }

    /// <summary>
    /// Destroys every buff object of the player across all buff ids, then removes the player entry;
    /// no icon messages are sent.
    /// </summary>
    public void RemoveAllPlayerBuff(int player)
    {
        if (_targetBuffs.ContainsKey(player))
        {
            Dictionary<int, BetterList<GameObject>> buffDic = _targetBuffs[player];
            Dictionary<int, BetterList<GameObject>>.Enumerator itor = buffDic.GetEnumerator();
            while (itor.MoveNext())
            {
                BetterList<GameObject> buffList = itor.Current.Value;
                for (int i = buffList.size - 1; i >= 0; i--)
                {
                    GameObject target = buffList[i];
                    Destroy(target);
                }
            }
            _targetBuffs.Remove(player);
        }
    }
    #endregion

    /// <summary>
    /// 获取缓存根节点
    /// </summary>
    public static Transform GetBattleEffectRoot()
    {
        // Looked up by name on every call; when missing, a new top-level object is created, so
        // pooled and newly instantiated effects share this parent.
        GameObject root = GameObject.Find("BattleEffect");
        if (root == null) { root = new GameObject(); root.name = "BattleEffect"; root.transform.parent = null; };
        return root.transform;
    }
}
