/*
 * Shows the diamond-digging entry window. On enable it plays a sound and requests the dig state.
 * When the UpdateInfo message arrives, it reads GlobalData.ScoopDiamondVo and shows one of three
 * things: a cooldown countdown, the remaining free attempts, or a used-up notice. The enter button
 * is enabled only for remaining attempts or once a countdown ends. Initialize wires the buttons,
 * the listener and a Clock on the times label, and starts a coroutine that shows a scene effect
 * and renders a 3D model into a texture. Entering stores a battle-start callback and opens the
 * lineup window instead of starting the fight; Dispose removes the listener and the model.
 */
using UnityEngine;
using System.Collections;
using Civil;

/// <summary>
/// 掏钻石窗口
/// </summary>
public class ScoopDiamondPanel : JallavanDialogBase
{
    #region 界面组件变量
    private UIButton buttonClose;                //关闭按钮
    private UIButton buttonEnter;                //进入战斗按钮
    private GameObject textureBg0;                //贴图容器0
    private UITexture textureBg1;                //贴图1
    private UILabel labelTimes;                 //次数文本
    #endregion

    private int userTimes;
    private int freeTimes;
    /// <summary>
    /// lastTime holds the remaining attempts, FreeTimes minus Times. It is computed in UpdateInfo
    /// and reused by OnFinshCD and OnButtonEnter.
    /// </summary>
    private int lastTime;
    /// <summary>
    /// isCdTime is true when entry is allowed, meaning there is no cooldown and attempts remain, or
    /// the countdown has just finished; otherwise it is false. OnButtonEnter requires it together
    /// with lastTime above zero.
    /// </summary>
    private bool isCdTime; 

    private Clock clockCdTime;                   //cd时间
    /// <summary>
    /// Created in PlayEffect and removed from WindowModelManager in Dispose.
    /// </summary>
    private ReplaceWindowModel model;           //窗口模型对象

    private GameObject effectObj;
    /// <summary>
    /// 初始化界面
    /// </summary>
    protected override void Initialize()
    {
        base.Initialize();

        //实例化组件
        buttonClose = (UIButton)Find("btnClose");              
        buttonEnter = (UIButton)Find("btnEnter");              
        textureBg0 = (GameObject)Find("goBg0");              
        textureBg1 = (UITexture)Find("goBg1");            
        labelTimes = (UILabel)Find("lblTimes");

        ((UILabel)Find("lblTitle")).text = LS.Str("scoopdiamond_title");
        ((UILabel)Find("lblEnter")).text = LS.Str("scoopdiamond_enter");
        ((UILabel)Find("lblHint")).text = LS.Str("scoopdiamond_hint");

        // The Clock sits on the label it writes to, so CDTimer and OnFinshCD update the same text;
        // AddMissingComponent reuses an existing Clock if there is one.
        clockCdTime = NGUITools.AddMissingComponent<Clock>(labelTimes.gameObject);
        //播放特效
        StartCoroutine(PlayEffect());
        //绑定点击按钮事件
        UIEventListener.Get(buttonClose.gameObject).onClick += OnButtonClose;
        UIEventListener.Get(buttonEnter.gameObject).onClick += OnButtonEnter;
        // The counters are refreshed only when this message is broadcast, not by Initialize
        // itself.
        Messenger.AddListener(ScoopDiamondEvent.UpdateInfo.ToString(), UpdateInfo);
    }

    /// <summary>
    /// 销毁前调用
    /// </summary>
    protected override void Dispose()
    {
        base.Dispose();
        Messenger.RemoveListener(ScoopDiamondEvent.UpdateInfo.ToString(), UpdateInfo);
        WindowModelManager.GetInstance().RemoveModel(model);
    }

	protected override void OnEnable()
	{
		base.OnEnable();
        AudioManager.Play(AudioEnum.Aduio_Open_Diamond_Blame);
        // Requests the dig state on every enable; the window's counters change only when
        // UpdateInfo is broadcast.
        ScoopDiamondModel.Instance.CG_BATTLE_DIGDIAMOND_SYSTEM();
	}

    /// <summary>
    /// 协程播放特效
    /// </summary>
    /// <returns></returns>
    IEnumerator PlayEffect()
    {
        if (effectObj == null)
        {
            // The effect is created once under textureBg0 and kept in effectObj; later runs only
            // reactivate it.
            effectObj = ResourceLoader.Instantiate("Effects/YT_pre/Effect_kuangdong", textureBg0.gameObject);
            effectObj.gameObject.SetActive(false);
        }
        effectObj.SetActive(true);

        //添加3d模型
        model = WindowModelManager.GetInstance().AddModel<ReplaceWindowModel>(this.textureBg1, 512, 512, 2);
        model.SetReplaceModelPath("Models/General/810004"); //设置模型路径
        WindowModelManager.GetInstance().StartRenderer(model);
        yield return null;
    }

    /// <summary>
    /// 关闭Effect
    /// </summary>
    private void ColseEffect()
    {
        if (effectObj != null)
        {
            effectObj.SetActive(false);
        }
    }

    /// <summary>
    /// 更新挖矿信息
    /// </summary>
    private void UpdateInfo()
    {
        userTimes = GlobalData.ScoopDiamondVo.Times;
        freeTimes = GlobalData.ScoopDiamondVo.FreeTimes;
        lastTime = freeTimes-userTimes;

        // CDTimes is divided by 1000 with truncation, so 4500 becomes 4 and the clock counts down
        // from 5; any value under 1000 counts as no cooldown.
        long cdTimes = (long)GlobalData.ScoopDiamondVo.CDTimes /1000;
        if (cdTimes>0)  //cd时间
        {
            isCdTime = false;
            clockCdTime.CountDown(CDTimer, cdTimes + 1);
            clockCdTime.OnFinish = OnFinshCD;

            // The collider is switched off so clicks stop reaching OnButtonEnter, and the button
            // is also drawn as disabled.
            buttonEnter.GetComponent<Collider>().enabled = false;
            buttonEnter.SetState(UIButtonColor.State.Disabled, true);
        }
        else
        {
            if (lastTime>0)
            {
                isCdTime = true;
                // Example: FreeTimes 5 and Times 2 give lastTime 3 and the label (3/5), with the 3
                // in green.
                labelTimes.text = "(" + Util.Instance.GetStringColor(lastTime.ToString(), ColorType.Green) + "/" + freeTimes + ")";
                buttonEnter.GetComponent<Collider>().enabled = true;
                buttonEnter.SetState(UIButtonColor.State.Normal, true);

            }else{
                // Zero or negative remaining attempts show a red used-up message and keep the
                // button disabled.
                isCdTime = false;
                string times = LS.Str("yiji_cishuyongwan");
                labelTimes.text = Util.Instance.GetStringColor(times, ColorType.Red);
                buttonEnter.GetComponent<Collider>().enabled = false;
                buttonEnter.SetState(UIButtonColor.State.Disabled, true);
            }
        }
    }

    private void CDTimer(long val)
    {
        // val is cast to int and formatted by GameUtils with format argument 2, then shown in red
        // while the cooldown runs.
        string cdTime = GameUtils.GetStringHourTime((int)val, 2);
        labelTimes.text =  Util.Instance.GetStringColor(cdTime, ColorType.Red);
    }

    private void OnFinshCD()
    {
        // Uses the lastTime computed by the UpdateInfo that started the countdown. The button is
        // enabled even if that value is zero, but OnButtonEnter still checks it.
        isCdTime = true;
        labelTimes.text = "(" + Util.Instance.GetStringColor(lastTime.ToString(), ColorType.Green) + "/" + freeTimes + ")";
        buttonEnter.GetComponent<Collider>().enabled = true;
        buttonEnter.SetState(UIButtonColor.State.Normal, true);
    }

    /// <summary>
    /// 关闭按钮点击事件
    /// </summary>
    /// <param name="go"></param>
    private void OnButtonClose(GameObject go)
    {
        // Stops the sound started in OnEnable and hides the effect before closing.
        AudioManager.Stop(AudioEnum.Aduio_Open_Diamond_Blame);
        ColseEffect();
        Close();
    }

    /// <summary>
    /// 进入战斗按钮事件
    /// </summary>
    /// <param name="go"></param>
    private void OnButtonEnter(GameObject go)
    {
        // Ignores clicks that fall inside the 0.5 second window checked by GameBehaviourUtils.
        bool isClick = SingletonMono<GameBehaviourUtils>.Instance.CheckBtnIsClick(0.5f);
        if (!isClick)
        {
            return;
        }

        if ((lastTime>0) && isCdTime )
        {
            OnEnterFight();
        }
    }

    /// <summary>
    /// 调用进入战斗
    /// </summary>
    private void OnEnterFight()
    {
        // The battle request is deferred: EnterBattle is stored for the lineup flow to call, and
        // LastSceneWindow records the window to return to.
        GlobalData.StartFightFun = EnterBattle;
        GameCommonValue.Battle = BattleType.Diamond; //设置为掏钻石
        ApplicationGlobal.gameController.LastSceneWindow = WindowResId.ScoopDiamondPanel;
        WindowStack.Instance.OpenWindow(WindowResId.BattleLineupPanel);
    }

    private void EnterBattle()
    {
        ScoopDiamondModel.Instance.CG_BATTLE_DIGDIAMOND();
    }

}
