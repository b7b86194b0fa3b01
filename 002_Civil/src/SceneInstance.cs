/*
 * Base component for scenes. Subclasses implement EnterScene, which the scene loaders start as a
 * coroutine. AfterEnterScene closes the loader, starts UI priority work and notifies
 * GameController with seInto.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// 场景组件
/// </summary>
public abstract class SceneInstance : MonoBehaviour, IGameInstance
{
    /// 场景加载器
    protected SceneLoader sceneLoader;

    /// 场景实例
    protected GameObject instanceObject;

    public SceneDefinition LastSceneDefine { get; set;}
    public SceneDefinition CurrentSceneDefine { get; set; }
    public GameObject InstanceObjectRoot { get; set; }

    /// 初始化场景
    public virtual void Initialize() { }

    /// 开始进场景后
    public virtual void AfterEnterScene() {
        // CloseLoader disposes the list loaders and broadcasts LOADING_COMPLETE.
        if (sceneLoader != null)
        {
            //关闭加载器
            sceneLoader.CloseLoader();
        }

        SingletonMono<UIPriorityManager>.Instance.StartWork();
        SingletonMono<GameController>.Instance.Notify(SceneEvent.seInto, this);
    }

    //退出当先场景
    public virtual void ExitScene() {
        // Pairs with the StartWork call in AfterEnterScene.
        SingletonMono<UIPriorityManager>.Instance.StopWork();
    }

    //摧毁场景
    public virtual void DestoryScene() {
        // Removes only what a loader recorded as the root, such as the login prefab instance.
        if (InstanceObjectRoot != null)
        {
            GameObjectUtility.DestoryGameObject(InstanceObjectRoot, false);
        }
    }

    //释放
    public virtual void Dispose() { }

    public abstract IEnumerator EnterScene();
}
