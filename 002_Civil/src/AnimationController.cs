/*
 * Drives a squad of troop models that sit under this object as children named "1" to "9". Init
 * collects their Animators, adds a RoleController to each and takes the child named "1" as the
 * leader. For most unit types Formation then moves every other troop out to this object's parent,
 * leaves an empty slot at its old spot under a "Formation" node, and gives it a FollowAction that
 * steers it toward that slot. PlayAnimation plays a state on the leader and relays it to the
 * followers, UpdateFormation turns and reassigns the slots, and the shader methods swap materials
 * on every troop.
 */
using UnityEngine;
using System.Collections.Generic;
using Civil.Modules.Battle.Misc;
using Civil.Const;

public class AnimationController : MonoBehaviour
{
    public const string TroopState = "TroopState";
    private const string TROOP_SHIHUA = "Texture/fifthTexture/troop_effect_shihua";
    /// <summary>
    /// Holds only the active child Animators whose names pass IsTroopByName, the leader included;
    /// SetShader and SetShaderTexture walk this list.
    /// </summary>
    private List<Animator> animatorList;//所有角色动画列表 
    private Animator leader;   //主要动画
    private List<Transform> troopList; //角色列表
    private List<Transform> posList; //位置列表
    /// <summary>
    /// Kept index-aligned with troopList, one entry per detached follower; stays null when
    /// Formation is skipped.
    /// </summary>
    private List<FollowAction> followActions;
	private Transform formation; //角色列表parent;
	private Transform fixedDirection; //方向参考点
    /// <summary>
    /// Last state accepted by PlayAnimation; once it is a death state, later requests are ignored.
    /// </summary>
    private AnimState state;//当前状态
    private AttributeVo attrvVo = new AttributeVo();
    private List<RoleController> roleControllerList;
    private Shader mainShader;
    /// <summary>
    /// Set while play speed is zero or less; PlayAnimation does nothing until a positive speed
    /// clears it.
    /// </summary>
    private bool animSotp = false;
    /// <summary>
    /// Troops and the direction marker were moved out to the parent, so they are not destroyed
    /// along with this object and must be removed here.
    /// </summary>
    void OnDestroy()
    {
        //清理角色
        if (troopList != null)
        {
            for (int n = troopList.Count - 1; n >= 0; n--)
            {
                Transform node = troopList[n];
                // The Unity null check skips troops that were already destroyed elsewhere.
                if (node)
                {
                    Destroy(node.gameObject);
                }
            }
            troopList = null;
        }

        if (fixedDirection != null)
        {
            Destroy(fixedDirection.gameObject);
        }
    }
    /// <summary>
    /// 初始化控制器
    /// </summary>
    public void Init(EntityVO vo,Puppet target)
    {
        // The marker is moved up to the parent and prefixed with VisualId, so it keeps its world
        // pose when this object turns.
        fixedDirection = gameObject.transform.Find("fixed_direction");//获取方向参考点
        if(fixedDirection != null)
        {
            fixedDirection.parent = gameObject.transform.parent;
            fixedDirection.name = vo.VisualId + "_" + fixedDirection.name;
        }

        Animator[] animators = gameObject.GetComponentsInChildren<Animator>();
        roleControllerList = new List<RoleController>();
        animatorList = new List<Animator>();
        leader = null;
        for (int i = 0; i < animators.Length; i++)
        {
            Animator animator = animators[i];
            // Only names "1" to "9" count as troops; other Animators in the hierarchy are left
            // alone.
            if(IsTroopByName(animator.name))
            {
                animatorList.Add(animator);
                roleControllerList.Add(animator.gameObject.AddComponent<RoleController>());

                // Only the first "1" becomes the leader, and its first material's shader is kept
                // as mainShader so the invisibility and stone effects can restore it later.
                if (leader == null && animator.name.Equals("1"))
                {
                    leader = animator;

                    SkinnedMeshRenderer renderer1 = animator.transform.GetComponentInChildren<SkinnedMeshRenderer>();
                    if (renderer1 != null)
                    {
                        mainShader =  renderer1.materials[0].shader;
                    }
                }
            }
        }

        // For these four unit types no formation is built, so troopList, posList, followActions
        // and formation stay null and the follow-related methods return early.
        if (vo.BType != BForce.HorseGuard && vo.BType != BForce.HorseShooter && vo.BType != BForce.AmbushChariot && vo.BType != BForce.AmbushHorseGuard)
        {
            Formation(vo);
        }
    }
    /// <summary>
    /// 设置编队
    /// </summary>
    private void Formation(EntityVO vo)
    {
        // Speed is the MS attribute total scaled by 0.01, so a value of 150 gives 1.5; with no
        // attr data it stays 0, and only a negative result falls back to 1.5.
        float speed = 0f;
        //计算速度
        object attrData = DATA.GetItemInFileById("attr", vo.BaseId);
        if (attrData != null)
        {
            AttrData ad = attrData as AttrData;
            attrvVo.SetData(ad.attributes);
            float move_speed = attrvVo.GetAttributeValueVo(AttrEnums.MS).GetTotalValue();
            speed = move_speed * 0.01f;
        }
        if (speed < 0)
        {
            speed = 1.5f;
        }

        formation = new GameObject("Formation").transform;
        formation.parent = gameObject.transform;
        formation.localScale = Vector3.one;
        formation.localPosition = Vector3.zero;

        GameObject go;
        GameObject des;
        troopList = new List<Transform>();
        posList = new List<Transform>();
        followActions = new List<FollowAction>();

        for (int i = 0; i < animatorList.Count; i++)
        {
            Animator animator = animatorList[i];
            if (!"1".Equals(animator.name) && IsTroopByName(animator.name))
            {
                go = animator.gameObject;
                // The slot takes the troop's world position before being parented; setting
                // Transform.parent keeps world position, so the slot marks where the troop stood.
                des = new GameObject(go.name);
                des.transform.position = go.transform.position;
                des.transform.parent = formation;
                des.transform.localScale = Vector3.one;

                // Moving the troop to the parent lets it move freely while its slot turns with
                // this object, and FollowAction closes the gap.
                go.transform.parent = gameObject.transform.parent;
                go.name = vo.VisualId + "_" + go.name;
                if (leader != null)
                {
                    go.transform.rotation = leader.transform.rotation;
                }
                troopList.Add(go.transform);
                posList.Add(des.transform);

                FollowAction action = go.AddComponent<FollowAction>();
                action.BasicSpeed = speed;
                action.TargetTransform = des.transform;
                action.animator = animator;

                followActions.Add(action);
            }
        }

        // The leader is put under a new "Avatar" child at local zero instead of being detached, so
        // it moves with this object.
        if (leader != null)
        {
            GameObject avatar = new GameObject("Avatar");
            avatar.transform.parent = gameObject.transform;
            avatar.transform.localScale = Vector3.one;
            avatar.transform.localPosition = Vector3.zero;  
            
            leader.transform.parent = avatar.transform;
        }
    }

    /// <summary>
    /// 当前状态
    /// </summary>
    public bool IsCurrentAnimState(AnimState state)
    {
        // Compares layer 0's current state with the name TroopUtil.AnimName maps the state to.
        if (leader == null)
            return false;
        return leader.GetCurrentAnimatorStateInfo(0).IsName(Civil.Modules.Battle.Misc.TroopUtil.AnimName(state));
    }

    public void SetAnimPlaySpeed(float speed)
    {
        // A speed of zero or less acts as a pause flag for PlayAnimation, while still being passed
        // on to the leader and every follower.
        animSotp = speed <= 0;
        if (leader != null)
        {
            leader.speed = speed;
        }
        if(followActions == null) return;
        for (int i = 0; i < followActions.Count; i++)
        {
            followActions[i].SetAimPlaySpeed(speed);
        }
    }
    /// <summary>
    /// 动画
    /// </summary>
    public void PlayAnimation(AnimState state,float speed = 1f,float delay = 0f)
    {
        // Checks run in order: death is final, pause blocks, no leader means nothing to play, and
        // a leader still in Run1 is not interrupted.
        if (this.state == AnimState.Death1 ||this.state ==  AnimState.Death2)
            return;

        if(animSotp) return;

        if(leader == null) return;
        if(IsCurrentAnimState(AnimState.Run1)) return;
        this.state = state;
        leader.speed = speed;
        leader.Play(Civil.Modules.Battle.Misc.TroopUtil.AnimName(state));
        if(followActions == null) return;
        for (int i = 0; i < followActions.Count; i++)
        {
            FollowAction f = followActions[i];
            // Following is switched off first, so only Idle1 turns it back on.
            f.SetFollowAction(false);
            switch (state)
            {
                case AnimState.Run1://跑步攻击攻击
                case AnimState.Skill://法术
                    {
                        // Followers are aligned to the leader's facing before running or casting.
                        f.Reset(leader.transform.rotation);
                        f.PlayAnimation(state,speed);
                        break;
                    }
                    
                case (AnimState.Idle1)://原地攻击
                    {
                        // Idle1 is not played on followers; they only resume following their
                        // slots.
                        f.SetFollowAction(true);
                        break;
                    }
                case (AnimState.Death1):
                    {
                        f.PlayAnimation(state,speed);
                        // Adds a random integer yaw from -90 to 89 degrees, so fallen troops do
                        // not all face the same way.
                        f.gameObject.transform.rotation = f.gameObject.transform.rotation * Quaternion.AngleAxis(random(90),Vector3.up);
                        break;
                    }
                default:
                    {
                        f.PlayAnimation(state,speed);
                        break;
                    }
            }
        }
        
    }

    /// <summary>
    /// 重置角度
    /// </summary>
    public void ResetRotation(UnityEngine.Quaternion val)
    {
        // Turns only the detached followers; the leader keeps its own rotation.
        if(troopList!=null)
        {
            for (int i = 0; i < troopList.Count; i++)
            {
                troopList[i].rotation = val;
            }
        }
    }

    /// <summary>
    /// 设置跟随状态
    /// </summary>
    public void SetFollowAction()
    {
        if(followActions == null) return;
        for (int i = 0; i < followActions.Count; i++)
        {
            followActions[i].SetFollowAction(true);
        }
    }

    /// <summary>
    /// True swaps every troop to the additive particle shader; false restores mainShader.
    /// </summary>
    public void SetInvisibilityState(bool flag)
    {
        Shader shader = flag ? Shader.Find("Mobile/Particles/Additive") : mainShader;
        SetShader(shader);
    }

    public void SetStoneState(bool flag)
    {
        // The stone shader is set before its texture, so the "_ShiHua_Tex" property is written
        // onto materials already using that shader.
        Shader shader = flag ? Shader.Find("Troop/Effect/ShiHua") : mainShader;
        SetShader(shader);
        if (flag)
        {
            Texture texture = ResourceLoader.Load(TROOP_SHIHUA) as Texture;
            SetShaderTexture("_ShiHua_Tex", texture);
        }
    }

    /// <summary>
    /// Changes every material on the first SkinnedMeshRenderer under each troop Animator, leader
    /// included.
    /// </summary>
    private void SetShader(Shader shader)
    {
        if (animatorList == null)
            return;

        for (int i = 0; i < animatorList.Count; i++)
        {
            SkinnedMeshRenderer renderer = animatorList[i].transform.GetComponentInChildren<SkinnedMeshRenderer>();
            if (renderer != null)
            {
                for (int j = 0; j < renderer.materials.Length; j++)
                {
                    renderer.materials[j].shader = shader;
                }
            }
        }
    }

    private void SetShaderTexture(string propertyName, Texture texture)
    {
        if (animatorList == null)
            return;

        for (int i = 0; i < animatorList.Count; i++)
        {
            SkinnedMeshRenderer renderer = animatorList[i].transform.GetComponentInChildren<SkinnedMeshRenderer>();
            if (renderer != null)
            {
                for (int j = 0; j < renderer.materials.Length; j++)
                {
                    renderer.materials[j].SetTexture(propertyName, texture);
                }
            }
        }
    }

    /// <summary>
    /// 获取军兵列表
    /// </summary>
    public List<Transform> TroopList { get { return troopList;}}
    /// <summary>
    /// Returns the leader's transform, or null when no child named "1" was found.
    /// </summary>
    public Transform Leader { get { return leader == null ? null : leader.transform;}}

    /// <summary>
    /// With int arguments Random.Range excludes the upper bound, so 90 yields -90 to 89.
    /// </summary>
    private float random(int val = 90)
    {
        return Random.Range(-val, val);
    }

    /// <summary>
    /// 更新编队
    /// </summary>
    /// <param name="rotaion"></param>
    public void UpdateFormation(Quaternion rotaion)
    {
        // Returns early when no formation was built, for example for the mounted and ambush types.
        if (formation == null)
            return;

        formation.localRotation = rotaion;

        List<Transform> tempList = new List<Transform>();
        // Slots are handed out greedily in follower order, and each claimed slot is removed so no
        // two followers share one. Example: if A is nearest S2, A takes S2 and B gets S1 whatever
        // its distances.
        for (int i = 0; i < followActions.Count; i++)
        {
            FollowAction action = followActions[i];
            Transform pos = getClosestPos(posList, action.transform);
            action.TargetTransform = pos;
            posList.Remove(pos);
            tempList.Add(pos);
        }
        // posList is rebuilt in follower order, holding exactly the slots just assigned.
        posList = tempList;
    }

    /// <summary>
    /// The group must be non-empty. If every slot is 1000 units or more away, index 0 is returned.
    /// </summary>
    private Transform getClosestPos(List<Transform> group, Transform go)
    {
        float distance = 1000;
        int index = 0;
        for (int i = 0; i < group.Count; ++i)
        {
            float currentDistance = Vector3.Distance(go.position, group[i].position);
            if (currentDistance < distance)
            {
                distance = currentDistance;
                index = i;
            }
        }
        return group[index];
    }

    /// <summary>
    /// Only the single-digit names "1" to "9" match; "10" or "01" do not.
    /// </summary>
    private bool IsTroopByName(string name)
    {
        switch (name)
        {
            case ("1"):
            case ("2"):
            case ("3"):
            case ("4"):
            case ("5"):
            case ("6"):
            case ("7"):
            case ("8"):
            case ("9"):
                {
                    return true;
                }
            default:
                {
                    return false;
                }
        }
    }
    /// <summary>
    /// 设置材质描边
    /// </summary>
    /// <param name="puppet"></param>
    internal void SetMatrialGhost(Puppet puppet)
    {
        // Forwards to the RoleController that Init added to each troop, so Init must have run
        // first.
        for (int i = 0; i < roleControllerList.Count; i++)
        {
            RoleController roleController = roleControllerList[i];
            roleController.SetMatrialGhost(puppet);
        }
    }

    /// <summary>
    /// 取消材质描边
    /// </summary>
    internal void CancelMaterialGhost()
    {
        for (int i = 0; i < roleControllerList.Count; i++)
        {
            RoleController roleController = roleControllerList[i];
            roleController.CancelMaterialGhost();
        }
    }

    /// <summary>
    /// 设置对象变红闪烁效果
    /// </summary>
    /// <param name="puppet"></param>
    internal void SetMaterialFlashing(Puppet puppet)
    {
        // Passes only the puppet's Id on to each RoleController.
        for (int i = 0; i < roleControllerList.Count; i++)
        {
            RoleController roleController = roleControllerList[i];
            roleController.SetMaterialFlashing(puppet.Id);
        }
    }
}
