
/// <summary>
/// 提示Panel。
/// 目前分为以下几类。
/// 一是错误提示类型
/// 二是推送走马灯类型。
/// 三是获得物品悬停类型。
/// 四是成就完成类型。
/// </summary>

[CustomLuaClass]
public class TooltipPanel : WindowLayerBase
{
    /// <summary>
    /// Each field wraps one named child object. All of them are created in Initialize and must not
    /// be used before it runs.
    /// </summary>
    private ErrorMessageTooltip errorMessageTooltip;
    private ChatScrollTooltip chatScrollTooltip;
    /// <summary>
    /// Same type as chatScrollTooltip but a separate instance, fed only by TooltipGangChatScroll.
    /// </summary>
    private ChatScrollTooltip gangWarChatScroll;
    private AchievementCompleteTooltip achievementCompleteTooltip;
    private ItemToolTipsPanel tipsPanel;
    private PropertyTooltip propertyTooltip;
    private TooltipCardInfo tooltipCardInfo;
    private TooltipSkillInfo tooltipSkillInfo;
    private CruciataShadowTooltip battleShadowTooltip;

    /// <summary>
    /// Each child is wrapped by ScriptManager from its named object, initialized, then hidden.
    /// Initialize comes first so that each child caches its parts, and ItemToolTipsPanel subscribes
    /// to its Messenger events, before being hidden. After the children, this panel's transform is
    /// scaled to 0.75.
    /// </summary>
    public override void Initialize()
    {
        this.errorMessageTooltip = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<ErrorMessageTooltip>(
            Find("ErrorMessageTooltip") as UnityEngine.GameObject);
        this.errorMessageTooltip.Initialize();
        this.errorMessageTooltip.gameObject.SetActive(false);

        this.gangWarChatScroll = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<ChatScrollTooltip>(
            Find("GangWarTooltip") as UnityEngine.GameObject);
        this.gangWarChatScroll.Initialize();
        this.gangWarChatScroll.gameObject.SetActive(false);
        this.chatScrollTooltip = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<ChatScrollTooltip>(
            Find("ChatScrollTooltip") as UnityEngine.GameObject);
        this.chatScrollTooltip.Initialize();
        this.chatScrollTooltip.gameObject.SetActive(false);

        this.achievementCompleteTooltip =
            SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<AchievementCompleteTooltip>(
                Find("AchievementCompleteTooltip") as UnityEngine.GameObject);
        this.achievementCompleteTooltip.Initialize();
        this.achievementCompleteTooltip.gameObject.SetActive(false);

        // The item tooltip opens and closes through its own Messenger events; no method here shows
        // it, and only CloseAllTipsPanel hides it.
        this.tipsPanel = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<ItemToolTipsPanel>(
            Find("TipsPanel") as UnityEngine.GameObject);
        this.tipsPanel.Initialize();
        this.tipsPanel.gameObject.SetActive(false);

        this.propertyTooltip = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<PropertyTooltip>(
            Find("PropertyTooltip") as UnityEngine.GameObject);
        this.propertyTooltip.Initialize();
        this.propertyTooltip.gameObject.SetActive(false);

        this.tooltipCardInfo = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<TooltipCardInfo>(
            Find("CardInfoTooltip") as UnityEngine.GameObject);
        this.tooltipCardInfo.Initialize();
        this.tooltipCardInfo.gameObject.SetActive(false);

        this.tooltipSkillInfo = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<TooltipSkillInfo>(
            Find("SkillInfoTooltip") as UnityEngine.GameObject);
        this.tooltipSkillInfo.Initialize();
        this.tooltipSkillInfo.gameObject.SetActive(false);

        this.battleShadowTooltip = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<CruciataShadowTooltip>(
                Find("CruciataShadowTooltip") as UnityEngine.GameObject);
        this.battleShadowTooltip.Initialize();
        this.battleShadowTooltip.gameObject.SetActive(false);

        // UI 缩小 0.75
        this.transform.localScale = new UnityEngine.Vector3(0.75f, 0.75f, 0.75f);
    }

    /// <summary>
    /// 提示错误信息
    /// </summary>
    /// <param name="message"></param>
    public void TooltipErrorMessage (string message)
    {
        // Only the message varies; the tips type, the 24 and the flag are the same for every call.
        this.errorMessageTooltip.SetData (message, TipsType.None, 24, true);
    }

    /// <summary>
    /// 成就/任务完成
    /// </summary>
    /// <param name="taskId"></param>
    public void TooltipAchievementComplete(int taskId)
    {
        // Only the task id varies between calls, like the error message path.
        this.achievementCompleteTooltip.SetData(taskId, TipsType.None, true);
    }

    /// <summary>
    /// 提示推送信息
    /// </summary>
    /// <param name="message"></param>
    public void TooltipChatScroll (string message, int priority)
    {
        // This is the only chat path that forwards a priority; the gang path calls the same method
        // without one.
        this.chatScrollTooltip.PutMsgInQueue2ScrollShow (message, priority);
    }

    /// <summary>
    /// 提示军团推送信息
    /// </summary>
    /// <param name="message"></param>
    public void TooltipGangChatScroll (string message)
    {
        this.gangWarChatScroll.PutMsgInQueue2ScrollShow (message);
    }

    /// <summary>
    /// 获得属性提示窗口
    /// </summary>
    public PropertyTooltip PropertyTooltip
    {
        // Callers get the instance to call Show and Hide on it directly.
        get { return this.propertyTooltip; }
    }

    /// <summary>
    /// 获得战斗的虚影提示窗口
    /// </summary>
    public CruciataShadowTooltip BattleShadowTooltip
    {
        get { return this.battleShadowTooltip; }
    }

    public void TooltipCardInfo(Civil.Data.Card.CardVO cardData)
    {
        // The card view and the skill view are exclusive, so opening one hides the other.
        this.tooltipSkillInfo.gameObject.SetActive(false);

        this.tooltipCardInfo.gameObject.SetActive( true );
        this.tooltipCardInfo.ShowBigCardView(cardData);
    }

    public void TooltipSkillInfo(Civil.Const.GeneralSkillDataVO skillData, UnityEngine.Vector3 worldPosition)
    {
        this.tooltipCardInfo.gameObject.SetActive( false );
        
        this.tooltipSkillInfo.gameObject.SetActive( true );
        this.tooltipSkillInfo.UpdateSkillInfo(skillData);
        // The world position is applied after the content update.
        this.tooltipSkillInfo.transform.position = worldPosition;
    }

    /// <summary>
    /// 关闭提示面板
    /// </summary>
    public void CloseBattleTooltip()
    {
        this.tooltipCardInfo.gameObject.SetActive(false);
        this.tooltipSkillInfo.gameObject.SetActive(false);
    }

    public void CloseAllTipsPanel()
    {
        // Hides the item tooltip's root directly rather than through its close event. Its card and
        // item views keep their own active state until the next open call sets them.
        this.tipsPanel.gameObject.SetActive(false);
        this.propertyTooltip.gameObject.SetActive(false);
        this.battleShadowTooltip.gameObject.SetActive(false);

        // The card and skill views are closed through the same method the battle code uses.
        CloseBattleTooltip();
    }

    public override void Dispose()
    {
        
    }
}
