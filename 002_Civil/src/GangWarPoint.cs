using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

public class GangWarPoint : MonoBehaviour
{
    bool init = false;

    //据点背景
    protected UISprite BtnSprite_Qizi;
    protected UISprite spAttack;
    protected UISprite spDefend;
    protected UISprite spFlag;
    protected UILabel Label_Num;
    protected UILabel lblGangName;
    protected GameObject center;
    protected GameObject objTop;
    GangWarMap warMap;

    public int index = 0;
    int firstNum=0;
    int secondNum=0;
    long conquarGangid = -1000;
    UILabel indexLabel;
    Transform bottom;
    GameObject _effectBattle;
    protected GameObject effectBattle
    {
        get
        {
            if (_effectBattle == null)
            {
                Init();
                _effectBattle = ResourceLoader.Instantiate(ResPath.EffectsPath + "Effect_JDfire", BtnSprite_Qizi.gameObject);
            }
            return _effectBattle;
        }
    }
    GameObject flagObj;
    int shape = -1;

    #region UI
    void Awake()
    {
        Init();
    }
    void OnDestroy()
    {
        StopCoroutine(PlayEffectFinish());
    }
    public bool IsBelongMyGang()
    {
        return GlobalData.GangDataMng.IsMyGang(conquarGangid);
    }
    protected void Init()
    {
        if (init)
            return;

        init = true;
        BtnSprite_Qizi = transform.Find("Sprite_Qizi").GetComponent<UISprite>();
        Label_Num = transform.Find("Center/Label_Num").GetComponent<UILabel>();

        center = transform.Find("Center").gameObject;
        objTop = transform.Find("Top").gameObject;

        BtnSprite_Qizi.spriteName = "icon-xiaojudian";

        indexLabel = transform.Find("bottom/Label").GetComponent<UILabel>();
        bottom = transform.Find("bottom");

        spAttack = transform.Find("Top/attack").GetComponent<UISprite>();
        spDefend = transform.Find("Top/defend").GetComponent<UISprite>();
        flagObj = transform.Find("Flag").gameObject;
        spFlag = flagObj.transform.Find("Sprite_Flag").GetComponent<UISprite>();
        lblGangName = flagObj.transform.Find("Label_Flag").GetComponent<UILabel>();

        UIEventListener.Get(spAttack.gameObject).onClick = OnClickToAttack;
        UIEventListener.Get(spDefend.gameObject).onClick = OnClickToDefend;
        UIEventListener.Get(BtnSprite_Qizi.gameObject).onClick = OnItemClick;
    }

    void OnItemClick(GameObject obj)
    {
        warMap.JudianClick(index);
    }

    public void SetLocIndex(int index)
    {
        Init();
        this.index = index;
        Gang_war_pointData pointData = DATA.GetItemInFileById("gang_war_point", index + 2) as Gang_war_pointData;
        indexLabel.text = pointData == null ? string.Empty : LS.Str(pointData.name);
    }

    public void SetWarMap(GangWarMap map)
    {
        Init();
        warMap = map;
    }


    /// <summary>
    /// 初始化人数
    /// </summary>
    /// <param name="first"></param>
    /// <param name="second"></param>
    public void ShowRenshu(int first, int second)
    {
        Init();
        center.SetActive(true);
        Label_Num.text = string.Empty + first + "/" + second;
        firstNum = first;
        secondNum = second;

        CheckIsShowTop();
    }

    /// <summary>
    /// 隐藏上面的指挥按钮
    /// </summary>
    public void HideTop()
    {
        Init();
        center.SetActive(false);
    }

    public void HideEffect()
    {
        Init();
        effectBattle.SetActive(false);
    }

    /// <summary>
    /// 显示上面的指挥按钮
    /// </summary>
    public void ShowTop()
    {
        Init();
        center.SetActive(true);
    }

    /// <summary>
    /// 设置背景颜色
    /// </summary>
    /// <param name="type"></param>
    public void SetColor(int type)
    {
        Init();
        if (shape == -1)
        {
            UnityEngine.Debug.LogError("请设置据点形状");
            return;
        }
        string spriteName = "icon-";
        if (shape == 1)
        {
            spriteName += "dajudian";
        }
        else if (shape == 2)
        {
            spriteName += "xiaojudian";
        }
        BtnSprite_Qizi.color = type == 3 ? Color.black : Color.white;
        BtnSprite_Qizi.spriteName = spriteName;
        if (warMap != null)
            SetTopData();
    }

    /// <summary>
    /// 设置据点类型，1大据点，2小据点
    /// </summary>
    /// <param name="type"></param>
    public void SetType(int type)
    {
        Init();
        Vector3 BtnSprite_QiziTrans = Vector3.one;
        if (type == 2)
        {
            BtnSprite_Qizi.width = 120;
            BtnSprite_Qizi.height = 128;
            BtnSprite_Qizi.transform.localPosition = new Vector3(0f, -6f);
            var boxcollider = BtnSprite_Qizi.GetComponent<BoxCollider>();
            boxcollider.center = Vector3.zero;
            boxcollider.size = new Vector3(120f, 128f, 0f);
            center.transform.localPosition = new Vector3(0f, -16f);
            objTop.transform.localPosition = new Vector3(6f, 102f);
            bottom.transform.localPosition = new Vector3(-3f, -81f);
            effectBattle.transform.localPosition = new Vector3(0f, -60f, 0f);
            flagObj.transform.localPosition = new Vector3(3, -20);
        }
        else if (type == 1)
        {
            BtnSprite_Qizi.width = 196;
            BtnSprite_Qizi.height = 184;
            var boxcollider = BtnSprite_Qizi.GetComponent<BoxCollider>();
            boxcollider.size = new Vector3(196f, 184f, 0f);
            BtnSprite_Qizi.transform.localPosition = new Vector3(0f, -6f);
            center.transform.localPosition = new Vector3(0f, 9.3f);
            objTop.transform.localPosition = new Vector3(5.5f, 124f);
            bottom.transform.localPosition = new Vector3(-3f, -107.7f);
            effectBattle.transform.localPosition = new Vector3(0f, -80f, 0f);
            flagObj.transform.localPosition = new Vector3(3, -50);
        }
        shape = type;
    }

    void ChangeEffectSize(GameObject obj, float size)
    {
        SetRenderQueue[] renderList = obj.GetComponentsInChildren<SetRenderQueue>(true);
        if (renderList != null)
        {
            for (int i = 0; i < renderList.Length; i++)
            {
                renderList[i].SetParticleSize(size);
            }
        }
    }
    /// <summary>
    /// 修改城池拥有者
    /// </summary>
    /// <param name="gangId"></param>
    public void ChangeGangId(long gangId)
    {
        Init();
        // The owner is stored first: SetColor shows the defend button by the owner it reads.
        conquarGangid = gangId;
        if (gangId <= 0)
        {
            SetColor(3);
            HideTop();
        }
        else if (GlobalData.GangDataMng.IsMyGang(gangId))
        {
            ShowTop();
            SetColor(2);
        }
        else
        {
            ShowTop();
            SetColor(1);
        }

        CheckIsShowTop();
    }


    /// <summary>
    /// 据点上的人员进入或者离开
    /// </summary>
    /// <param name="isJoin"></param>
    /// <param name="playerId"></param>
    /// <param name="gangId"></param>
    public void PersonInOrOut(byte isJoin, long playerId, long gangId)
    {
        Init();
        if (GlobalData.GangDataMng.IsMyGang(gangId))
        {
            if (isJoin == 1)
                firstNum++;
            else
                firstNum--;
        }
        else
        {
            if (isJoin == 1)
                secondNum++;
            else
                secondNum--;
        }

        CheckIsShowTop();
    }

    /// <summary>
    /// 检查是否显示上面的人数
    /// </summary>
    void CheckIsShowTop()
    {
        Init();
        if (firstNum < 0)
            firstNum = 0;
        if (secondNum < 0)
            secondNum = 0;

        Label_Num.text = string.Empty + firstNum + "/" + secondNum;

        if (firstNum == 0 && secondNum == 0)
            HideTop();
        else
        {
            if (!GlobalData.GangDataMng.IsMyGang(conquarGangid) && firstNum <= 0)
            {
                HideTop();
            }
            else
            {
                ShowTop();
            }
        }

    }

    /// <summary>
    /// 设置是否发光
    /// </summary>
    /// <param name="IsShine"></param>
    public void SetShining(bool IsShine)
    {
        Init();
        if (IsShine)
        {
            effectBattle.SetActive(true);
        }
        else 
        {
            effectBattle.SetActive(false);
        }
    }


    void OnClickToAttack(GameObject go)
    {
        if (spAttack.color == Color.black)
        {
            return;
        }

        GangController.Instance.CG_GANG_WAR_LEADER_COMMAND(0, index + 1);
        spAttack.color = Color.black;
    }
    public void PlayCommandEffect(int command)
    {
        if (command == 0)
        {
            PlayLockEffect("Effects/YT_pre/Effect_JDlaba", objTop.transform, 10f, true);
        }
        else
        {
            PlayLockEffect("Effects/YT_pre/Effect_JDdun", objTop.transform, 10f, true);
        }
    }
    /// <summary>
    /// 死守
    /// </summary>
    /// <param name="go"></param>
    void OnClickToDefend(GameObject go)
    {
        if (spDefend.color == Color.black)
        {
            return;
        }
        GangController.Instance.CG_GANG_WAR_LEADER_COMMAND(1, index + 1);
        spDefend.color = Color.black;
    }

    /// <summary>
    /// 是否可以指挥
    /// </summary>
    void SetTopData()
    {
        GangMyVo vo = GlobalData.GangDataMng.GetGangInfo();
        spAttack.gameObject.SetActive((vo.Job == (int)GangJob.gjHuiZhang || vo.Job == (int)GangJob.gjFuHuiZhang) && warMap.isShowAttackBtn(index+2));//当前据点是否可攻击
        spDefend.gameObject.SetActive((vo.Job == (int)GangJob.gjHuiZhang || vo.Job == (int)GangJob.gjFuHuiZhang) && IsBelongMyGang());
    }

    void PlayLockEffect(string name, Transform trans, float delayTime = 10, bool isAttack = false)
    {
        GameBehaviourUtils.Instance.PlayEffect(name, trans, delayTime);
        StartCoroutine(PlayEffectFinish());
        AudioManager.Play(AudioEnum.GangWar_guide);
    }

    IEnumerator PlayEffectFinish()
    {
        yield return new WaitForSeconds(10 * 3);
        if (spAttack.color == Color.black)
            spAttack.color = Color.white;
        if (spDefend.color == Color.black)
            spDefend.color = Color.white;
    }
    #endregion

    public void ShowNoticeEffect(GameObject parent)
    {
        GameBehaviourUtils.Instance.PlayEffect(ResPath.EffectsPath + "Effect_JDjingbao", parent.transform, 3f);
    }

    public void SetFlagColor(listGangWarPoint pointData)
    {
        flagObj.gameObject.SetActive(pointData.gangId > 0);
        if (pointData.gangId <= 0 || pointData.colorId <= 0)
            return;
        Gang_war_colorData colorData = DATA.GetItemInFileById("gang_war_color", pointData.colorId) as Gang_war_colorData;
        spFlag.color = IsBelongMyGang() ? Color.blue : RechargeColor(colorData.desc.Split(' '));
        lblGangName.text = pointData.gangName.Substring(0, 1);
    }

    private static Color RechargeColor(string[] colorStr)
    {
        List<int> colorList = new List<int>();
        for (int i = 0; i < colorStr.Length; i++)
        {
            colorList.Add(int.Parse(colorStr[i]));
        }
        if (colorList.Count != 4)
            return Color.white;
        return new Color((float)colorList[0] / 255, (float)colorList[1] / 255, (float)colorList[2] / 255, (float)colorList[3] / 255);
    }
}
