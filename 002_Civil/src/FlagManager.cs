/*
 * Drives the NGUI head-up flag of one battle unit: health bar, name, camp and unit icons, stars,
 * bubble, floating numbers and skill text. Awake caches the child widgets. InitDate must then be
 * called with the unit to configure them and to choose the transform that LateUpdate follows each
 * frame, projecting it from the scene camera onto the UI plane. UpdateHp splits health into
 * stacked bars of MAX_BAR_HP each, whose sprites cycle through the given names, and it redraws
 * grid lines every MAX_GRID_HP, up to ten segments.
 */
using UnityEngine;
using System.Collections;
using System;
using Civil.Const;
using System.Collections.Generic;
using Civil.Modules.Battle.Mng;

public class FlagManager : MonoBehaviour
{
    /// <summary>
    /// Caps the bar at ten segments, so at most nine divider lines are shown.
    /// </summary>
    private const int MAX_GRID_NUM = 10;
    /// <summary>
    /// 主城血量格子
    /// </summary>
    private int MAX_GRID_HP = 1000;

    /// <summary>
    /// 非主城，血条长度计算依据
    /// </summary>
    private int MAX_BAR_HP = 10000;
    private UISprite spriteArm;//兵种图标
    private UISprite hpForeground;//血条前景
    private UISprite backFore;//血条背景   
    private UISlider hpSlider;//进度条
    private UILabel nameLabel;//名字
    public int ViewerId;
    private Transform parentTrans;
    private Transform targeTrans;
    private UILabel talkLabel;
    private UISprite iconLocked;
    private UISprite campSprite;
    private UISprite campbgSprite;
    private UISprite talkSprite;
    private UISprite timeSprite;
    private UILabel hpLabel;
    private UISprite[] starsSprite;
    private Transform starLayer;
    private GameObject gridLine;
    private bool isMainBuilding;
    private bool isMine;
    private bool isShow = false;
    private float timer;
    /// <summary>
    /// Pool of divider line copies. It only grows, and lines that are not needed are hidden rather
    /// than destroyed.
    /// </summary>
    private List<GameObject> lineList = new List<GameObject>();
    /// <summary>
    /// Length in seconds of the lock countdown run in FixedUpdate.
    /// </summary>
    private float defaultTimer = 60f;
    /// <summary>
    /// Sprite names for the stacked bar layers, indexed by layer number modulo the array length.
    /// </summary>
    private string[] hpRes;
    private int correctionDepth = 0;
    /// <summary>
    /// Max HP the grid lines were last built for, so UpdateHp rebuilds them only when the max
    /// changes.
    /// </summary>
    private int maxHp;
    private Camera worldcamera;
    private Camera guiCamera;
    //buff飘字
    private UISprite sprite_skillBg;
    private UILabel label_skill;
    private UIWidget _widget;
    public bool IsMainBuilding { get { return isMainBuilding; } }
    /// <summary>
    /// Falls back to the flag's own position until InitDate has chosen a target.
    /// </summary>
    public float GetTargetX { get { return targeTrans == null ? transform.position.x : targeTrans.position.x; } }
    public int GetCurrentDepth { get { return _widget.depth; } }

#region Init
    void Awake()
    {
        _widget = transform.GetComponent<UIWidget>();
        //先初始化进度条
        hpSlider = transform.Find("Progress Bar_Hp").GetComponent<UISlider>();
        hpForeground = hpSlider.transform.Find("Foreground").GetComponent<UISprite>();
        gridLine = transform.Find("HpGrid_Layer/Line").gameObject;
        backFore = hpSlider.transform.Find("BackFore").GetComponent<UISprite>();//血条背景          
        spriteArm = transform.Find("Sprite_Arms").GetComponent<UISprite>();//兵种图标    
        parentTrans = GameObject.Find("FlagGroup").transform;//存储物体
        nameLabel = transform.Find("Name").GetComponent<UILabel>();//名字
        campSprite = transform.FindChild("Sprite_Camp").GetComponent<UISprite>();
        hpLabel = transform.FindChild("Label_Hp").GetComponent<UILabel>();
        talkSprite = transform.FindChild("Sprite_Talk").GetComponent<UISprite>();
        talkLabel = transform.FindChild("Sprite_Talk/Label_Talk").GetComponent<UILabel>();
        sprite_skillBg = transform.FindChild("Sprite_SkillBG").GetComponent<UISprite>();
        label_skill = transform.FindChild("Sprite_SkillBG/Label_Skill").GetComponent<UILabel>();
        // Camp background, timer and lock icon exist only on prefabs that have the lock icon
        // child; otherwise these fields stay null.
        if (transform.Find("Locked_Icon") != null)
        {
            campbgSprite = transform.FindChild("Sprite_CampBg").GetComponent<UISprite>();
            timeSprite = transform.FindChild("Sprite_Time").GetComponent<UISprite>();
            iconLocked = transform.FindChild("Locked_Icon").GetComponent<UISprite>();
            timeSprite.gameObject.SetActive(false);
            iconLocked.gameObject.SetActive(false);
        }
        starLayer = transform.FindChild("Star_Layer");
        // Expects exactly five children named Star1 to Star5 under Star_Layer.
        starsSprite = new UISprite[5];
        for (var i = 0; i < starsSprite.Length; i++)
        {
            starsSprite[i] = starLayer.FindChild("Star" + (i + 1)).GetComponent<UISprite>();
        }

        talkSprite.gameObject.SetActive(false);
        sprite_skillBg.gameObject.SetActive(false);
        gridLine.SetActive(false);
        hpLabel.gameObject.SetActive(false);
    }

    /// <summary>
    /// Shifts every widget under the flag, the root widget included, by the same amount, so their
    /// relative order is kept. For example, a root at 10 moved to 25 adds 15 to all of them, and
    /// the next call with 25 returns at once.
    /// </summary>
    public void UpdateDepth(int depth)
    {
        if (_widget.depth == depth)
            return;
        correctionDepth = depth - _widget.depth;
        UIWidget[] children = transform.GetComponentsInChildren<UIWidget>(true);
        if (children != null)
        {
            for (int i = 0; i < children.Length; ++i)
            {
                UIWidget w = children[i];
                w.depth += correctionDepth;
            }
        }
    }

    void FixedUpdate()
    {
        // For that fight script, own and allied units show a lock icon whose fill drains from 1 to
        // 0. With 30 of 60 seconds left, the fill is 0.5, and both icons hide once the timer
        // reaches zero.
        if (GlobalData.SceneVo.FightScript == 10008 && !isMainBuilding && isMine)
        {
            timeSprite.gameObject.SetActive(true);
            iconLocked.gameObject.SetActive(true);
            timer -= Time.fixedDeltaTime;
            timer = timer <= 0 ? 0 : timer;
            iconLocked.fillAmount = timer / defaultTimer;
            if (timer <= 0)
            {
                iconLocked.gameObject.SetActive(false);
                timeSprite.gameObject.SetActive(false);
            }
        }
    }
    void Start()
    {
        // Starts the lock countdown from its full length.
        timer = defaultTimer;
    }

    //处理每帧刷新
    void LateUpdate()
    {
        if (SceneManager.Instance.SceneCamera == null || SceneManager.Instance.UICamera == null)
            return;
        if (SceneManager.Instance == null || targeTrans == null)
            return;
        // Converts the target's world position to screen space with the scene camera, then back
        // into UI world space with the UI camera. Zeroing z keeps the flag on the UI plane.
        Vector3 screenPos = SceneManager.Instance.SceneCamera.WorldToScreenPoint(targeTrans.transform.position);
        screenPos = SceneManager.Instance.UICamera.ScreenToWorldPoint(screenPos);
        screenPos.z = 0;
        transform.position = new Vector3(screenPos.x, screenPos.y, screenPos.z);
    }
    /// <summary>
    /// 初始化数据
    /// </summary>
    /// <param name="puppet"></param>
    public void InitDate(Puppet puppet, string[] res, int gridMaxHp, int barMaxHp)
    {
        // Zero or negative limits keep the current grid and bar sizes.
        MAX_GRID_HP = gridMaxHp > 0 ? gridMaxHp : MAX_GRID_HP;
        MAX_BAR_HP = barMaxHp > 0 ? barMaxHp : MAX_BAR_HP;
        this.hpRes = res;
        worldcamera = NGUITools.FindCameraForLayer(puppet.Viewer.layer);
        guiCamera = NGUITools.FindCameraForLayer(gameObject.layer);
        ViewerId = puppet.Id;
        nameLabel.text = puppet.VO.Name;
        transform.parent = parentTrans;
        transform.localPosition = Vector3.one;
        transform.localScale = Vector3.one;
        // Renames the flag object to the unit id.
        name = puppet.Id.ToString();
        // Only player units show their name and the percentage label.
        nameLabel.gameObject.SetActive(puppet.VO.BType == BForce.PLAYER);
        hpLabel.gameObject.SetActive(puppet.VO.BType == BForce.PLAYER);
        // isMainBuilding is set before the branch because UpdateHp, called inside it, measures the
        // bar by width or height depending on this flag.
        if (puppet.VO.IsBuilding)//像砸蛋，塔这样不走动单位
        {
            isMainBuilding = true;
            OlerBlood(puppet);
        }
        else
        {
            isMainBuilding = false;
            NewBlood(puppet);
        }
        UpdateHpGridLayer((int)puppet.VO.MaxHp);
        // Anchors the flag on a child called head when there is one, otherwise on the unit root.
        // This replaces the target set in OlerBlood.
        Transform head = GameTool.FindByName(puppet.Trans, "head");
        targeTrans = head == null ? puppet.Trans : head;
        UpdateStarLevel(puppet.VO.Level);
    }

    /// <summary>
    /// 初始化单位类
    /// </summary>
    /// <param name="puppet"></param>
    private void NewBlood(Puppet puppet)
    {
        isMine = false;
        string spriteBlood = string.Empty;
        // Own and allied units both count as ours and get hp03, NPC and enemy units get hp04, and
        // any other force leaves the sprite name empty with isMine false.
        switch (puppet.VO.BelongForce)
        {
            case Force.Mine:
                //是我的兵种
                isMine = true;
                spriteBlood = "hp03";
                break;
            case Force.NPC:
                //电脑的兵种
                spriteBlood = "hp04";
                break;
            case Force.Ally:
                //兵种是盟友
                spriteBlood = "hp03";
                isMine = true;
                break;
            case Force.Enemy:
                spriteBlood = "hp04";
                break;
            default:
                break;
        }
        hpForeground.spriteName = spriteBlood;
        campSprite.spriteName = isMine ? "Battle-icon-3" : "Battle-icon-4";
        if (campbgSprite != null)
        {
            // Only prefabs with the optional children have a camp background, and it is shown when
            // the unit's attr entry has special equal to 1.
            var attrData = (AttrData)DATA.GetItemInFileById("attr", puppet.VO.BaseId);
            campbgSprite.gameObject.SetActive(attrData.special == 1);
        }

        string spriteIcon = string.Empty;
        switch (puppet.VO.BType)
        {
            case BForce.Granary:
                spriteIcon = "Battle-icon-6";
                break;
            case BForce.Infantry:
                spriteIcon = "Battle-icon-2";
                break;
            case BForce.Cavalry:
                spriteIcon = "Battle-icon-3";
                break;
            case BForce.Archer:
                spriteIcon = "Battle-icon-4";
                break;
            case BForce.MainBuilding:
                spriteIcon = "Battle-icon-5";
                break;
            case BForce.CASTLEWALL:
                spriteIcon = "Battle-icon-3";
                break;
            case BForce.ARMY:
                spriteIcon = "Battle-icon-1";
                break;
            case BForce.SOIDOUT:
                spriteIcon = "Battle-icon-5";
                break;
            case BForce.PLAYER:
                spriteIcon = "Battle-icon-3";
                break;
            case BForce.HERO:
                spriteIcon = "Battle-icon-6";
                break;
            default:
                break;
        }
        if (!string.IsNullOrEmpty(spriteIcon))
        {
            // Own side gets the -A variant and others the -B one; for example, our infantry uses
            // Battle-icon-2-A. Unit types with no icon hide the sprite.
            spriteArm.spriteName = spriteIcon + (isMine ? "-A" : "-B");
            spriteArm.MakePixelPerfect();
        }
        else
        {
            spriteArm.gameObject.SetActive(false);
        }
        UpdateHp(puppet.VO.CurHP, (int)puppet.VO.MaxHp);
    }

    /// <summary>
    /// 升级成功,更新士兵星级
    /// </summary>
    /// <param name="starLevel"></param>
    private void UpdateStarLevel(int starLevel)
    {
        // Levels above five switch to the other star sprite and count again from one. Level 7
        // shows two of that sprite, level 0 shows none, and anything above 10 shows all five.
        string type = starLevel > 5 ? "icon-zuanshi-d" : "icon-stars-d";
        starLevel = starLevel > 5 ? starLevel - 5 : starLevel;

        for (var i = 0; i < starsSprite.Length; i++)
        {
            starsSprite[i].spriteName = type;
            starsSprite[i].gameObject.SetActive(i < starLevel);
        }
    }

    /// <summary>
    /// 初始化建筑类
    /// </summary>
    /// <param name="puppet"></param>
    private void OlerBlood(Puppet puppet)
    {
        // Buildings use the same force-to-sprite mapping as units, but get no camp or unit icon.
        isMine = false;
        string spriteBlood = string.Empty;
        switch (puppet.VO.BelongForce)
        {
            case Force.Mine:
                //是我的兵种
                isMine = true;
                spriteBlood = "hp03";
                break;
            case Force.NPC:
                //电脑的兵种
                spriteBlood = "hp04";
                break;
            case Force.Ally:
                //兵种是盟友
                spriteBlood = "hp03";
                isMine = true;
                break;
            case Force.Enemy:
                spriteBlood = "hp04";
                break;
            default:
                break;
        }
        hpForeground.spriteName = spriteBlood;
        targeTrans = puppet.Trans;
        UpdateHp(puppet.VO.CurHP, (int)puppet.VO.MaxHp);
    }
#endregion
#region Update Data

    /// <summary>
    /// 更新血量和进度条
    /// </summary>
    /// <param name="cur">当前值</param>
    /// <param name="max">改变后的最大值</param>
    public void UpdateHp(int cur, int max)
    {
        // Percentage with two decimals: 750 of 1000 shows 75.00%. It stays empty when max is zero.
        hpLabel.text = max == 0 ? string.Empty : (Convert.ToSingle(cur * 100) / Convert.ToSingle(max)).ToString("f2") + "%";
        if (maxHp != max)
            UpdateHpGridLayer(max);
        // With fewer than two sprite names, the bar is a single layer scaled by cur over max, and
        // the background is hidden.
        if (hpRes == null || hpRes.Length < 2)
        {
            hpSlider.value = Convert.ToSingle(cur) / Convert.ToSingle(max);
            backFore.gameObject.SetActive(false);
            return;
        }
        // Rounds up to the number of full or partial bars: 25000 with 10000 per bar gives 3, and
        // 20000 gives 2.
        int layer = cur / MAX_BAR_HP + (cur % MAX_BAR_HP > 0 ? 1 : 0);  //数值应该取整，然后加1
        backFore.gameObject.SetActive(layer > 1);
        if (layer > 1)
        {
            // The top layer and the one beneath it take consecutive names, wrapping round the
            // array. For 3 layers and 2 names, the foreground uses hpRes[0] and the background
            // hpRes[1].
            hpForeground.spriteName = hpRes[(layer - 1) % hpRes.Length];
            backFore.spriteName = hpRes[(layer - 2) % hpRes.Length];
        }
        else
            hpForeground.spriteName = hpRes[0];
        // When health spans several bars, the slider shows only the top layer. 25000 gives
        // 5000/10000 = 0.5, an exact multiple such as 20000 shows a full bar instead of an empty
        // one, and 0 shows empty.
        if (max > MAX_BAR_HP)
            hpSlider.value = Convert.ToSingle(cur > 0 && cur % MAX_BAR_HP == 0 ? MAX_BAR_HP : cur % MAX_BAR_HP) / Convert.ToSingle(MAX_BAR_HP);
        else
            hpSlider.value = Convert.ToSingle(cur) / Convert.ToSingle(max);
    }

    private void UpdateHpGridLayer(int maxHp)
    {
        this.maxHp = maxHp;
        // Rounds up to segments of MAX_GRID_HP, then caps them: 3500 HP with 1000 per segment
        // gives 4 segments.
        int gridNum = maxHp / MAX_GRID_HP + ((maxHp % MAX_GRID_HP) > 0 ? 1 : 0);//计算当前数值，分割多少格，默认一次
        gridNum = gridNum > MAX_GRID_NUM ? MAX_GRID_NUM : gridNum;
        // Main buildings use the foreground's width as the bar length, and other units use its
        // height; lines are spaced along local y either way.
        int height = isMainBuilding ? hpForeground.width : hpForeground.height;//获取血条的长度
        //这里判断当前需要分割的层数-已有缓存的层数          
        for (int i = 0, dif = gridNum - 1 - lineList.Count; i < dif; i++)
        {
            GameObject tempObj = UnityEngine.Object.Instantiate(gridLine);
            tempObj.transform.parent = gridLine.transform.parent;
            tempObj.transform.localScale = gridLine.transform.localScale;
            tempObj.transform.localRotation = gridLine.transform.localRotation;
            tempObj.transform.localPosition = gridLine.transform.localPosition;
            this.lineList.Add(tempObj);
        }
        var lineCount = this.lineList.Count;
        float tempGridNum = gridNum;
        tempGridNum = tempGridNum > MAX_GRID_NUM ? MAX_GRID_NUM : tempGridNum;
        // Line i goes to -(i+1)/gridNum of the length, so a length of 100 with 4 segments puts
        // lines at -25, -50 and -75. Lines past gridNum - 2 are hidden.
        for (int i = 0; i < lineCount; i++)
        {
            if (i > gridNum - 2)
            {
                lineList[i].SetActive(false);
                continue;
            }
            var trans = lineList[i].transform;
            trans.gameObject.SetActive(true);
            trans.localPosition = new Vector3(trans.localPosition.x, -height * (i + 1) / tempGridNum, trans.localPosition.z);
        }
    }

    /// <summary>
    /// 暂时没有判断左右兵
    /// </summary>
    /// <param name="val"></param>
    public void UpdateNumber(string val, int stype)
    {
        // Takes a floating number from NumsFactory, activates it if it is inactive, and puts it
        // beside the unit icon, 50 units lower.
        FlyingNums numItem = NumsFactory.Instance.getEffect();
        GameObject temp = numItem.gameObject;
        if (!temp.activeInHierarchy)
            temp.SetActive(true);
        temp.transform.parent = spriteArm.transform.parent;
        temp.transform.localScale = Vector3.one;
        temp.transform.localPosition = new Vector3(0, -50f, 0);
        numItem.Show(val, stype);
    }

    public void UpdateStatus(byte val)
    {
        // Same placement as the number overload, but at the icon parent's origin, and the status
        // value is shown instead of text.
        FlyingNums numItem = NumsFactory.Instance.getEffect();
        GameObject temp = numItem.gameObject;
        if (!temp.activeInHierarchy)
            temp.SetActive(true);
        temp.transform.parent = spriteArm.transform.parent;
        temp.transform.localScale = Vector3.one;
        temp.transform.localPosition = Vector3.zero;
        numItem.ShowStatus(val);
    }

    public void UpdateBuff(string val, string icon)
    {
    }

    /// <summary>
    /// Destroys the whole flag object, including the pooled grid lines under it.
    /// </summary>
    public void DeleteFlag()
    {
        Destroy(this.gameObject);
    }   
    #endregion

    #region process toll and attr
    internal void ShowDialog(string p)//士兵和塔的对话都是叫士兵说的
    {
        // The bubble starts at a fifth of its size, and its height is fitted to the label plus 35.
        talkSprite.gameObject.SetActive(true);
        talkSprite.transform.localScale = 0.2f * Vector3.one;
        talkLabel.text = LS.StrWithCharp(p);
        talkSprite.height = talkLabel.height + 35;
        // If the bubble is already open, it jumps straight to full size and its 5-second close is
        // restarted. Otherwise it bounces in over 0.2 s and is marked open only when that tween
        // ends.
        if (isShow)
        {
            talkSprite.transform.localScale = Vector3.one;
            CancelInvoke("CloseDialog");
            Invoke("CloseDialog", 5);
        }
        else
        {
            TweenScale tween = TweenScale.Begin(talkSprite.gameObject, 0.2f, Vector3.one);
            tween.method = UITweener.Method.BounceOut;
            tween.SetOnFinished(delegate()
            {
                isShow = true;
                Invoke("CloseDialog", 5);
            });
        }
    }

    internal void CloseDialog()
    {
        // Fades out over 0.2 s, then restores alpha to 1 before hiding, so the next ShowDialog
        // starts visible.
        var tweenAlpha = TweenAlpha.Begin(talkSprite.gameObject, 0.2f, 0);
        tweenAlpha.SetOnFinished(delegate()
        {
            isShow = false;
            talkSprite.alpha = 1f;
            talkSprite.gameObject.SetActive(false);
        });
    }

    internal void UpdateNumber(int arg2, byte arg3)
    {
        // Same placement as UpdateStatus, passing the integer and byte values on to FlyingNums.
        FlyingNums numItem = NumsFactory.Instance.getEffect();
        GameObject temp = numItem.gameObject;
        if (!temp.activeInHierarchy)
            temp.SetActive(true);
        temp.transform.parent = spriteArm.transform.parent;
        temp.transform.localScale = Vector3.one;
        temp.transform.localPosition = Vector3.zero;
        numItem.Show(arg2, arg3);
    }
    //修改士兵射程和攻击速度
    internal void UpdateAttrNumber(float arg2, string arg3)
    {
        // Same placement again, for the float value and text that FlyingNums shows.
        FlyingNums numItem = NumsFactory.Instance.getEffect();
        GameObject temp = numItem.gameObject;
        if (!temp.activeInHierarchy)
            temp.SetActive(true);
        temp.transform.parent = spriteArm.transform.parent;
        temp.transform.localScale = Vector3.one;
        temp.transform.localPosition = Vector3.zero;
        numItem.Show(arg2, arg3);
    }

    //buff提示
    public void ShowSkillText(string skillName, int time)
    {
        sprite_skillBg.gameObject.SetActive(true);
        label_skill.text = skillName;
        StartCoroutine(PlaySkillText(time));
    }

    /// <summary>
    /// Four steps, in order: squeeze to a tenth of the width at half alpha in 0.04 s, widen to 0.95
    /// at full alpha over 0.2 × time, settle to full width over 0.3 × time, then fade out over 0.5
    /// × time. With time = 2 this is 0.04 s, 0.4 s and 0.6 s, then a 1-second fade.
    /// </summary>
    IEnumerator PlaySkillText(int time)
    {
        TweenScale.Begin(sprite_skillBg.gameObject, 0.04f, new Vector3(0.1f, 1));
        TweenAlpha.Begin(sprite_skillBg.gameObject, 0.04f, 0.5f);
        yield return new WaitForSeconds(0.04f);

        TweenScale.Begin(sprite_skillBg.gameObject, 0.2f * time, new Vector3(0.95f, 1));
        TweenAlpha.Begin(sprite_skillBg.gameObject, 0.2f * time, 1);
        yield return new WaitForSeconds(0.2f * time);

        TweenScale.Begin(sprite_skillBg.gameObject, 0.3f * time, new Vector3(1, 1));

        yield return new WaitForSeconds(0.3f * time);
        TweenAlpha.Begin(sprite_skillBg.gameObject, 0.5f * time, 0);

    }

    #endregion
}
