/*
 * Holds the current scene state and a single scene listener. Initialize sets the state to login,
 * EnterScene records the requested scene and hands the load to DestLoadManager, and Notify
 * forwards scene events to whichever listener was last added.
 */
using UnityEngine;

/// <summary>
/// 游戏控制器
/// </summary>
public class GameController : SingletonMono<GameController>
{
    SceneListener m_pListener;
    public SceneDefinition sceneDefinition { get; set; }

    public WindowRes LastSceneWindow;

    public void Initialize()
    {
        sceneDefinition = SceneDefinition.SD_LOGIN;
    }

	public void AddListener(SceneListener listener)
    {
        m_pListener = listener;
    }

    public void RemoveListener(SceneListener listener)
    {
       if(m_pListener == listener)
       {
           m_pListener = null;
       }
    }

    public void Notify(SceneEvent p_evt, SceneBase p_scene)
    {
        if (null != m_pListener)
        {
            m_pListener(p_evt, p_scene);
        }
    }

    public void EnterScene(SceneDefinition p_scene_define, string p_scene_name, LoadType p_load_type, bool p_load_map)
    {
        // This check runs before the assignment, so passing SD_LOADING as the target makes every
        // later call return early until sceneDefinition is changed some other way.
        if (sceneDefinition == SceneDefinition.SD_LOADING)
        {
            return;
        }
        sceneDefinition = p_scene_define;

        DestLoadManager.LoadScene(p_scene_name, p_load_type, p_load_map, true);
    }

    /// <summary>
    /// 获取当前场景实例.
    /// </summary>
    public SceneBase GetSceneInstance()
    {
        return null;
    }
}
