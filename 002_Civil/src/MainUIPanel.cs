/*
 * Builds the main UI layer. A window listener is registered with WindowStack, then five child
 * objects are each wrapped in their script behaviour and initialized in turn. Dispose unregisters
 * that same listener and clears the static BigmapModels collection.
 */
using UnityEngine;
/// <summary>
/// 加载MainUI的一层
/// </summary>
public class MainUIPanel : WindowLayerBase
{
    #region define

    /// <summary> 大地图界面的对象 </summary>
    public BigMapInstance instance =null;
    /// <summary> 什么槽 </summary>
    public MainUIProperty mainUIProperty = null;
    /// <summary> 主界面右按钮 </summary>
    public MainUIButton mainUIButton = null;
    /// <summary> 左小图标 </summary>
    public MainUILeftTipButton mainUIButtonLeftTip = null;
    /// <summary> tooltip搞功能入口 </summary>
    public MainUITooltip mainUITooltip = null;
    /// <summary> 功能开启提示 </summary>
    public FunctionOpen mainUIFunctionOpen = null;

    /// <summary> 窗口监听 </summary>
    public MainUIWindowListener windowListener = null;
    #endregion

    #region initialize & dispose
    public override void Initialize()
    {
        //初始化 窗口监听
        this.windowListener = new MainUIWindowListener();
        // Dispose removes this exact instance, so the field must not be replaced while the panel
        // is open.
        WindowStack.Instance.AddListener(this.windowListener);

        //实例化对象
        this.mainUIProperty = ScriptManager.Instance.WrapperScriptBehaviour<MainUIProperty>(this.Find("MainUIProperty") as GameObject);
        // Each child is initialized right after wrapping; for example, the left tip button's
        // Initialize subscribes to messenger events and starts a revenue query.
        this.mainUIProperty.Initialize();
        this.mainUIButton = ScriptManager.Instance.WrapperScriptBehaviour<MainUIButton>(this.Find("MainUIButton") as GameObject);
        this.mainUIButton.Initialize();
        this.mainUIButtonLeftTip = ScriptManager.Instance.WrapperScriptBehaviour<MainUILeftTipButton>(this.Find("MainUILeftTipButton") as GameObject);
        this.mainUIButtonLeftTip.Initialize();
        this.mainUITooltip = ScriptManager.Instance.WrapperScriptBehaviour<MainUITooltip>(this.Find("MainUITooltip") as GameObject);
        this.mainUITooltip.Initialize();
        this.mainUIFunctionOpen = ScriptManager.Instance.WrapperScriptBehaviour<FunctionOpen>(this.Find("MainUIFunctionOpen") as GameObject);
        this.mainUIFunctionOpen.Initialize();
    }

    public override void Dispose()
    {
        WindowStack.Instance.RemoveListener(this.windowListener);
        // BigmapModels is static and outlives this panel, so it is cleared here; the null check
        // covers the case where it was never created.
        if (MainUIWindowListener.BigmapModels!=null)
        {
            MainUIWindowListener.BigmapModels.Clear();
        }
    }
    #endregion

}
