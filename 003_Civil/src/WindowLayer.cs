using UnityEngine;

/// <summary>
/// Static helpers that set a window's depth from its layer definition.
/// </summary>
public class WindowLayer
{
	public WindowLayer ()
	{
	}

    /// <summary>
    /// 应用给定的窗口层到对象上
    /// 从tk2dUITemplate copy 过来的
    /// </summary>
    /// <param name="go"></param>
    /// <param name="layerDefintion"></param>
    public static void Apply(GameObject go, WindowLayerDefinition layerDefintion)
    {
        // The enum's numeric value is passed on directly as the panel depth, so the numbering of
        // WindowLayerDefinition values sets the stacking between windows.
        int panelDepth = (int)layerDefintion;
        NGUIUtility.AdjustmentPanelDepth(go, panelDepth);
    }

    /// <summary>
    /// 使用绑定资源路径创建WindowLayerBase类型对象
    /// </summary>
    /// <typeparam name="T"> <see cref="WindowLayerBase"/></typeparam>
    /// <param name="scriptResourcePath">NGUI资源预设路径</param>
    /// <param name="definition">窗口层定义</param>
    /// <returns>创建完成的 <see cref="WindowLayerBase"/></returns>
    public static T Builder<T>(string scriptResourcePath, WindowLayerDefinition definition)
        where T : ScriptBehaviour
    {
        T layerBase = ScriptManager.Instance.LoadScriptBehaviourFromResource<T>(scriptResourcePath);
        // Depth is applied after loading, so the loaded object never keeps a depth different from
        // its definition.
        Apply(layerBase.gameObject, definition);
        return layerBase;
    }

    /// <summary>
    /// 使用绑定的预设创建WindowLayerBase类型对象
    /// </summary>
    /// <typeparam name="T"> <see cref="WindowLayerBase"/></typeparam>
    /// <param name="scriptGameObject">NGUI预设</param>
    /// <param name="definition">窗口层定义</param>
    /// <returns>创建完成的 <see cref="WindowLayerBase"/></returns>
    public static T Builder<T>(GameObject scriptGameObject, WindowLayerDefinition definition) 
        where T : ScriptBehaviour
    {
        // Same as the path overload, but starts from an already loaded prefab.
        T layerBase = ScriptManager.Instance.LoadScriptBehaviour<T>(scriptGameObject);
        Apply(layerBase.gameObject, definition);
        return layerBase;
    }
}
