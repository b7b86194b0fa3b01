/*
 * Spawns reward drops when enemy units die, later flies them to a UI target, then announces the
 * end of battle. Awake subscribes to death, battle-end and fly-target messages. OnPuppetDie
 * creates drops through dropItem and CreateDrop into dropList, and Update runs checkDrop to fly
 * drops older than 2 s via playDropFlayEffect. On battle result 1, PlayFlyingEffect flies every
 * remaining drop and times the BATTLE_ENDING broadcast after the longest flight; other results may
 * show a face first. OnDestroy unsubscribes, cancels timers and destroys held objects.
 */
using Civil.Data.Scene;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// 掉落管理类
/// </summary>
class DropManager : MonoBehaviour
{
    private const string DROP_FLAY_EFFECT_RES = "Effect_UIdiaoluotuowei";
    private const float FACIAL_ANIM_TIME = 1.5f;

    /// <summary>
    /// Counts enemy deaths that pass the filter in OnPuppetDie; the running count selects the drop
    /// group.
    /// </summary>
    private int dieCount = 0;

    private int _resultId;
    private Transform flyToPos;
    /// <summary>
    /// Drops still on the ground; entries leave when flown by checkDrop or PlayFlyingEffect.
    /// </summary>
    private List<DropItem> dropList = new List<DropItem>();
    private List<DropItem> dropRemoveList = new List<DropItem>();
    private List<GameObject> effectList = new List<GameObject>();
    private TimerTask flyingTimerTask;
    private TimerTask battleEndTask;
    /// <summary>
    /// Set on the first BATTLE_END so later ones are ignored.
    /// </summary>
    private bool isBattleEnd = false;
    private float lastUpdateTime = 0;

    #region 初始化

    void Awake()
    {
        InitEventListener();
    }

   
    void Update()
    {
        // Gates checkDrop to at most about ten runs a second instead of every frame.
        if (Time.time >= lastUpdateTime + 0.1f) 
        {
            lastUpdateTime = Time.time;
            checkDrop();
        }
    }

    private void InitEventListener()
    {
        Messenger.AddListener<Puppet>(BattleEvent.BATTLE_ADD_DEADTROOP.ToString(), OnPuppetDie);
        Messenger.AddListener<int>(BattleEvent.BATTLE_END.ToString(), OnBattleEnd);
        Messenger.AddListener<Transform>(BattleEvent.BATTLE_DROP_FLY_POS.ToString(), OnDropFlyPos);
    }

    private void RemoveEventListener()
    {
        TimerTaskManager.Instance.UnRegister(flyingTimerTask);
        TimerTaskManager.Instance.UnRegister(battleEndTask);

        Messenger.RemoveListener<Puppet>(BattleEvent.BATTLE_ADD_DEADTROOP.ToString(), OnPuppetDie);
        Messenger.RemoveListener<int>(BattleEvent.BATTLE_END.ToString(), OnBattleEnd);
        Messenger.RemoveListener<Transform>(BattleEvent.BATTLE_DROP_FLY_POS.ToString(), OnDropFlyPos);
    }

    void OnDestroy()
    {
        RemoveEventListener();
        flyToPos = null;

        // Destroys every drop object and effect still tracked so none outlive this manager.
        for (int i = dropList.Count - 1; i >= 0; i--) {
            DropItem d = dropList[i];
            GameObject.Destroy(d.gameObject);
        }
        dropList.Clear();

        for (int i = effectList.Count - 1; i >= 0; i--) {
            GameObject d = effectList[i];
            GameObject.Destroy(d);
        }
        effectList.Clear();

        TimerTaskManager.Instance.UnRegister(battleEndTask);
        TimerTaskManager.Instance.UnRegister(flyingTimerTask);
    }

    DropItem CreateDrop(String path, int type, int num)
    {
 
        GameObject obj = ResourceLoader.Instantiate(path);

        DropItem item = new DropItem(obj);
        item.type = type;
        item.num = num;

        dropList.Add(item);

        return item;
    }

    private GameObject CreateEffect(string path)
    {
        GameObject obj = ResourceLoader.Instantiate(path);
       
        effectList.Add(obj);

        return obj;
    }

    private bool isEnemy(int campId)
    {
        // Any camp other than the local player's counts as enemy.
        return campId != ((ScenePlayerVO)GlobalData.PlayerVo).camp;
    }
    private void OnDropFlyPos(Transform pos)
    {
        flyToPos = pos;
    }

    private Vector3 GetFlyToPosition()
    {
        // Without a target from BATTLE_DROP_FLY_POS drops fly to the origin; z is zeroed to keep
        // the target on the UI plane.
        if (flyToPos == null) {
            return Vector3.zero;
        }

        Vector3 to = flyToPos.position;
        to.z = 0;

        return to;
    }
#endregion

    private void OnBattleEnd(int resultId)
    {
        if (isBattleEnd) {
            return;
        }
        isBattleEnd = true;
        _resultId = resultId;

        // Result 1 registers PlayFlyingEffect on a 0.5 timer; any other result broadcasts after
        // FACIAL_ANIM_TIME when a face can play, or at once.
        if (resultId != 1)
        {
            if (canPalyFacial())
            {
                playFacialAnim(true);

                // Unregistering first keeps at most one pending end task.
                TimerTaskManager.Instance.UnRegister(battleEndTask);
                battleEndTask = TimerTaskManager.Instance.Register(broadcastBattleEndMsg, FACIAL_ANIM_TIME); 
            }
            else {
                broadcastBattleEndMsg();
            }
        }
        else 
        {
            TimerTaskManager.Instance.UnRegister(flyingTimerTask);
            flyingTimerTask = TimerTaskManager.Instance.Register(PlayFlyingEffect, 0.5f);
        }
    }

    private void PlayFlyingEffect()
    {
        Vector3 flyPos = GetFlyToPosition();
        float duration = 0;//所有飞行特效的时间最大值

        //批量播放掉落特效
        for (int i = 0; i < dropList.Count; i++)
        {
            DropItem p = dropList[i];
            // playDropFlayEffect adds a BezierTrack to each effect it returns, so the longest
            // Duration can be read here; items already disposed return null and are skipped.
            DropFlyEffect effect = playDropFlayEffect(p, flyPos);

            if (effect != null)
            {
                BezierTrack bez = effect.gameObject.GetComponent<BezierTrack>();
                duration = duration < bez.Duration ? bez.Duration : duration;
            }            
            p.Dispose();
        }
        dropList.Clear();

        if (canPalyFacial())
        {
            // The wait is the larger of the longest flight and 1.5, plus 0.2; e.g. flights of 1.25
            // with a face give 1.7.
            duration = FACIAL_ANIM_TIME > duration ? FACIAL_ANIM_TIME : duration;
            playFacialAnim();
        }

        TimerTaskManager.Instance.UnRegister(battleEndTask);
        battleEndTask = TimerTaskManager.Instance.Register(broadcastBattleEndMsg, duration + 0.2f);
    }

    private void playFacialAnim(bool isMIne = false)
    {
        if (GlobalData.SceneVo.GcPlayerResult == null) {
            return;
        }
        
        WarInstance scene = ApplicationGlobal.gameController.GetSceneInstance() as WarInstance;
        // Face id is 1000 plus the result's winType.
        scene.mainUIBattlePanel.mainUIQuickChatPanel.ShowFace(isMIne, 1000 + GlobalData.SceneVo.GcPlayerResult.winType);
    }
    
	private bool canPalyFacial() {
        // A face plays only when a result exists with winType above zero.
        if (GlobalData.SceneVo.GcPlayerResult != null && GlobalData.SceneVo.GcPlayerResult.winType > 0) {
            return true;
        }
        return false;
    }

    private void broadcastBattleEndMsg()
    {
        Messenger.Broadcast<int>(BattleEvent.BATTLE_ENDING.ToString(), _resultId);
    }

    private void OnPuppetDie(Puppet puppet)
    {
        // Allied or summoned units drop nothing and do not advance dieCount.
        if (!isEnemy(puppet.VO.CampId) || puppet.VO.IsCall) // 非敌人死亡不掉落 召唤的人物死亡不掉落
        {
            return;
        }
        List<RewardList> vo = null;
        dieCount++;
        vo = GlobalData.DropVo.GetDropByGroup(dieCount);
       
        //掉落金币
        //1/3机率出现金币    
		if (GlobalData.DropVo.HasGold && UnityEngine.Random.Range(0, 3) == 1)
        {
            // Integer Random.Range excludes its upper bound, so the check above passes for one
            // value in three and this picks a model suffix from 1 to 3; gold drops use type 2 with
            // count 0.
            dropItem(puppet, "Models/Item/drop_1_" + UnityEngine.Random.Range(1, 4), 2, 0);

            playSound(getAudioRes(5, 0));

        }

        //过波掉落
        if (vo == null)
        {
            return;
        }

        for (int i = 0; i < vo.Count; i++)
        {
            RewardList reward = vo[i];

            string res = dropResouceName(reward.type,reward.id);
            if (res == null || res.Equals(string.Empty))
            {
                // An unmapped reward type returns from the method, so later rewards in the same
                // group are not dropped.
                return;
            }

            // Type 2 rewards are created with count 0, others with their configured count.
            dropItem(puppet, "Models/Item/" + res ,reward.type, reward.type == 2 ? 0 : reward.count);
            playSound(getAudioRes(reward.type,reward.id));


        }

    }


    private string dropResouceName(int type, int rewardId) {

        string resName = null;
        // Types 5 and 2 use fixed models and type 1 takes the item's drop_res from the item table;
        // other types give null.
        switch (type)
        {
            case 5:         
                    resName = "drop_5";
                
                break;
            case 2:            
                    resName = "drop_1_3";
                break;
            case 1:
                     ItemData item = DATA.GetItemInFileById("item", rewardId) as ItemData;
                        resName = "drop_" + item.drop_res;
                    
                break;
            
        }

        return resName;
    }

    private void playSound(string audio)
    {
        if (audio != null)
        {
            AudioManager.Play(audio);
        }
    }

    private string getAudioRes(int type, int rewardId)
    {
        string audioRes = null;

        switch (type)
        {
            case 5:
                audioRes = AudioEnum.Audio_Drop_Out_Gem;
                break;
            case 2:
                audioRes = AudioEnum.Audio_Drop_Out_Gold;
                break;
            case 1:
                ItemData item = DATA.GetItemInFileById("item", rewardId) as ItemData;

                // Item sounds follow drop_res; unlisted values leave null, and playSound then
                // plays nothing.
                switch (item.drop_res)
                {
                    case 2:
                        audioRes = AudioEnum.Audio_Drop_Out_Material;
                        break;
                    case 4:
                        audioRes = AudioEnum.Audio_Drop_Out_Gem;
                        break;
                    case 5:
                        audioRes = AudioEnum.Audio_Drop_Out_Gem;
                        break;
                    case 1001:
                    case 1002:
                    case 1003:
                    case 1004:
                    case 1005:
                    case 1006:
                        audioRes = AudioEnum.Audio_Drop_Out_Equipment;
                        break;
                    default:
                        break;
                }
                break;
        }

        return audioRes;

    }

    private void dropItem(Puppet puppet, string path, int type, int num) 
    {
        GameObject go = CreateDrop(path, type, num).gameObject;
        go.transform.position = puppet.Viewer.transform.position;
        BezierTrack bt = go.AddComponent<BezierTrack>();

        // Scatter offset on x and z, each in [-3, 3]; the track is set up only for a nonzero
        // offset, running from the unit's position to the offset point.
        float x = UnityEngine.Random.Range(-3f, 3f);
        float y = UnityEngine.Random.Range(-3f, 3f);
        if (x != 0 || y != 0)
        {
            bt.Init(go.transform.position, 
				go.transform.position + new Vector3(x, 0, y), 
				new Vector3(0, FACIAL_ANIM_TIME, 0), 5, false);
        }
        
    }

    private void checkDrop()
    {
        if (dropList.Count < 1) 
        {
            return;
        }
        
        Vector3 flyPos = GetFlyToPosition();
        // Iterates backward so RemoveAt does not shift unvisited entries.
        for (int i = dropList.Count - 1; i >= 0; i--)
        {
            DropItem p = dropList[i];

            // A drop flies once 2 s have passed since its creation.
            if (Time.time >= p.createTime + 2f)
            {
                //创建特效：显示并清除p
                dropList.RemoveAt(i);
                playDropFlayEffect(p, flyPos);
                p.Dispose();
            }
        }
    }

    private DropFlyEffect playDropFlayEffect(DropItem di, Vector3 to)
    {
        if (di == null || di.gameObject == null) {
            return null;
        }

        GameObject obj = di.gameObject;
        // Projects the world position through the scene camera to screen space and back through
        // the UI camera, so the effect starts where the drop appears on screen.
        Vector3 dropScreenPos = SceneManager.Instance.SceneCamera.WorldToScreenPoint(obj.transform.position);
        Vector3 dropUIPos = SceneManager.Instance.UICamera.ScreenToWorldPoint(dropScreenPos);
        dropUIPos.z = 0;

        GameObject effect = ResourceLoader.Instantiate(ResPath.EffectsPath + DROP_FLAY_EFFECT_RES, SceneManager.Instance.UICamera.transform);
        effect.transform.position = dropUIPos;

        BezierTrack track = effect.AddComponent<BezierTrack>();
        DropFlyEffect flyEff = effect.AddComponent<DropFlyEffect>();
        flyEff.dropNum = di.num;
        flyEff.dropType = di.type;
        
        track.point = dropScreenPos;
        // Middle point height is 50 / 1.5 / 60, about 0.556.
        Vector3 middlePoint = new Vector3(0, 50.0f/FACIAL_ANIM_TIME/60, 0);
        track.Init(dropUIPos, to, middlePoint, 1.25F, true);

        return flyEff;
    }
}

public class DropItem
{
    public int type;
    public int num = 1;
    public DropItem(GameObject obj) 
    {
        gameObject = obj;
        // createTime is the age reference checkDrop uses.
        createTime = Time.time;
    }
    public void Dispose()
    {
        // Unity's null check skips destroyed objects; destruction waits 0.03 s, and clearing the
        // reference makes a later playDropFlayEffect return null.
        if (gameObject){
            GameObject.Destroy(gameObject, 0.03f);
        }
        gameObject = null;
    }

    public GameObject gameObject { get; private set; }
    public float createTime { get; private set; }
}
