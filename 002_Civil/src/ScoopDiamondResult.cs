/*
 * Fills and runs the diamond-dig battle result view. Awake looks up the labels, sets their
 * localized captions and shows the result at once, then listens for the ShowResult message to show
 * it again. Showing a result spawns a settlement effect and writes the damage and percentage from
 * GlobalData.ScoopDiamondVo. It also writes the diamond count from the first new item of
 * GlobalData.OutputDataMng.OutputTotal. Clicking the background plays a sound, switches to the big
 * map scene and broadcasts FINISH_BATTLE; OnDestroy removes the listener.
 */
using UnityEngine;
using Civil;
using System.Collections.Generic;

public class ScoopDiamondResult : MonoBehaviour {

    private GameObject win;                  //win区域
    private GameObject effectParent;          //特效节点
    private GameObject sweepItemPref;        //奖励图标预设对象
    private GameObject itemOutObj;            //掉落Item对象
    private GameObject bg;

    private UIGrid itemOutGrid;               //掉落格子
    private UILabel labelBack;                 //返回按钮        
    private UILabel labeMyharm;              //我的总伤害label
    private UILabel labelReward;             //挖掘奖励label
    private UILabel labelBlood;              //血液浓度label
    private UILabel harmValue;                //伤害数值
    private UILabel bloodValue;              //血液浓度数值
    private UILabel labelNum;              //钻石数值

    private List<GameObject> itemGO;          //掉落元素对象
    private List<ScoopItem> item;          //掉落元素
	

    void Awake()
    {
        // InitUI must assign the labels before ShowResult writes to them, and the listener is
        // added only after the first display.
        InitUI();
        ShowResult();
        InitEvent();
    }

    void InitEvent()
    {
        Messenger.AddListener(ScoopDiamondEvent.ShowResult.ToString(), ShowResult);
    }

    void RemoveEvent()
    {
        Messenger.RemoveListener(ScoopDiamondEvent.ShowResult.ToString(), ShowResult);
    }
    
    /// <summary>
    /// 释放
    /// </summary>
    void OnDestroy()
    {
        RemoveEvent();
    }

    /// <summary>
    /// 初始化UI
    /// </summary>
    void InitUI()
    {
        win = transform.Find("Win").gameObject;
        effectParent = transform.Find("ResultGo/EffectContainer").gameObject;
        sweepItemPref = transform.Find("ResultGo/Reward/Item").gameObject;
        itemOutObj = transform.FindChild("ResultGo/Reward/Grid").gameObject;
        itemOutGrid = itemOutObj.GetComponent<UIGrid>();
        bg = transform.Find("bg").gameObject;

        //字样
        labeMyharm = transform.Find("Win/Labe_myharm").GetComponent<UILabel>();
        labelReward = transform.Find("Win/Label_reward").GetComponent<UILabel>();
        labelBlood = transform.Find("Win/Label_blood").GetComponent<UILabel>();

        //数值
        harmValue = transform.Find("Win/Label_harm_value").GetComponent<UILabel>();
        bloodValue = transform.Find("Win/Label_blood_value").GetComponent<UILabel>();

        //钻石数量
        labelNum = transform.Find("Sprite_kuang/Label_num").GetComponent<UILabel>();
        labeMyharm.text=LS.Str("scoopdiamond_harm");
        labelReward.text = LS.Str("scoopdiamond_reward");
        labelBlood.text = LS.Str("scoopdiamond_blood");
        labelBack = transform.FindChild("ResultGo/Label_Back").GetComponent<UILabel>();
        labelBack.text = LS.Str("result_labelback");

        UIEventListener.Get(bg.gameObject).onClick += CloseForm;
    }

    /// <summary>
    /// 战斗结果
    /// </summary>
    void ShowResult()
    {
        //播放系统粒子
        PlayerEffect();
        updateNum();
        //显示物品掉落
        CreateItemShow();
    }

    private void updateNum()
    {
        harmValue.text = GlobalData.ScoopDiamondVo.Harm.ToString();
        // Percentage is shown as stored with a % sign appended, so 35 shows as 35%.
        bloodValue.text = GlobalData.ScoopDiamondVo.Percentage.ToString()+"%";
    }
    
    /// <summary>
    /// 创建掉落元素
    /// </summary>
    void CreateItemShow()
    {
        // The lists are created on the first call; on later calls any objects tracked in itemGO
        // are destroyed and both lists are emptied.
        if (item == null)
        {
            itemGO = new List<GameObject>();
            item = new List<ScoopItem>();
        }
        else
        {
            for (int i = 0; i < itemGO.Count; i++)
            {
                Destroy(itemGO[i]);
            }
            itemGO.Clear();
            item.Clear();
        }
        OutputTotalVO output = GlobalData.OutputDataMng.OutputTotal;
        // The diamond label is written only when output exists and Source is non-zero, and
        // newItemList must then hold at least one entry. Otherwise the label keeps its previous
        // text.
        if (output != null && output.Source != 0)
        {
            labelNum.text = output.newItemList[0].numb.ToString();
        }
        itemOutGrid.Reposition();
    }

    /// <summary>
    /// 播放胜利系统粒子
    /// </summary>
    void PlayerEffect()
    {
        string effectName = "Effect_jiesuan";
        // A new effect instance is created under effectParent on each call, and the returned
        // object is not kept.
        GameObject gobj = ResourceLoader.Instantiate(ResPath.EffectsPath + effectName, effectParent);
    }
    /// <summary>
    /// 关闭tip
    /// </summary>
    void CloseForm(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Close_Button_Click);
        // Leaves the battle scene for the big map before Close broadcasts FINISH_BATTLE.
        SingletonMono<GameController>.Instance.EnterScene(SceneDefinition.sdBigMap);
        Close();
    }

    /// <summary>
    /// 关闭界面
    /// </summary>
    void Close()
    {
        Messenger.Broadcast(GameEvent.FINISH_BATTLE.ToString()); //结束战斗之后发送事件
    }	
}
