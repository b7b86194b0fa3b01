/*
 * Loader for battle scenes. It queues the battle scene, the shared battle prefabs and effects, and
 * the troop models for the player's troop cards and the enemy troops. It then loads the Unity
 * scene additively and starts the war instance's EnterScene. CardList is a static input filled
 * elsewhere and cleared once loading finishes.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using Civil.Const;
using Civil.Data.Card;


/// <summary>
/// 战场加载
/// </summary>
public class WarSceneLoader : SceneLoader
{
    //卡片列表
    public static List<object> CardList;

    /// 战场入口
    private WarInstance instance;

    /// 场景名称
    private string sceneName;

    public WarSceneLoader() {}

    public static WarSceneLoader CreateInstance(WarInstance _instance, string _sceneName, LoadType _loadType)
    {
        ///创建加载器 
        var loader = GameObjectUtility.FindAndAddChild<WarSceneLoader>(string.Empty, _instance.gameObject, "WarSceneLoader");

        SceneLoader.log = SingletonMono<LoggerFactory>.GetInstance().GetLogger(typeof(WarSceneLoader));

        loader.instance = _instance;
        loader.sceneName = _sceneName;
        loader.loadType = _loadType;

        // The fields are set first because Initialize reads loadType and the load callbacks use
        // instance and sceneName. Passing true, true shows the loading view as a war scene load.
        loader.Initialize(true, true);
        return loader;
    }

    protected override void LoadSceneListResource()
    {
        SceneLoader.log.Debug("开始初始化预加载资源");

        //战斗场景
        sceneListLoader.PutWaitLoad(GetScenePath(sceneName));

        sceneListLoader.PutWaitLoad("Prefabs/Battle/AreaPrefab");
        sceneListLoader.PutWaitLoad("Prefabs/TroopRange/yuan");
        sceneListLoader.PutWaitLoad("Prefabs/TroopRange/fan");
        sceneListLoader.PutWaitLoad("Prefabs/Battle/BigCardPrefab");
        //战斗效果
        sceneListLoader.PutWaitLoad("Effects/YT_pre/Effect_win");
        sceneListLoader.PutWaitLoad("Effects/YT_pre/Effect_win_1");
        sceneListLoader.PutWaitLoad("Effects/YT_pre/Effect_shibai");
        sceneListLoader.PutWaitLoad("Effects/YT_pre/Effect_jiesuan");
        sceneListLoader.PutWaitLoad("Effects/YT_pre/Effect_pingju");

        //读取需要加载的卡牌模型
        if (CardList != null)
        {
            for (int i = 0, count = CardList.Count; i < count; i++) {
                CardVO card = CardList[i] as CardVO;
                // Skips entries that are not a CardVO, lack fixed data or are not troop cards.
                if ( card == null || card.FixedData == null || card.FixedData.CardType != CardDataType.Troop )
                    continue;

                sceneListLoader.PutWaitLoad(ResPath.TroopModelPath + card.FixedData.TroopModelId);
            }
        }

        //敌方部队ID
        List<int> enemyTroopIdList = GlobalData.SceneVo.EnemyTroopIdList;

        // The troop table is keyed by troop id; ids missing from it are skipped.
        Dictionary<int, object> troopTable = DATA.GetItemsByFilename("troop") as Dictionary<int, object>;
        if (enemyTroopIdList != null)
        {
            int troopId = 0;
            int count = enemyTroopIdList.Count;

            for (int i = 0; i < count; i++)
            {
                troopId = enemyTroopIdList[i];
                if (troopTable.ContainsKey(troopId))
                {
                    // Each enemy troop loads ResPath.TroopModelPath plus that troop's model_id.
                    sceneListLoader.PutWaitLoad(ResPath.TroopModelPath + ((TroopData)troopTable[troopId]).model_id);
                }
            }
        }

        sceneListLoader.SetCallback(CallbackLoadComplete);

        sceneListLoader.Load();
    }

    public override void CallbackLoadComplete(string resourceObject)
    {
        // Cleared so that a later battle does not reuse this card list.
        CardList = null;
        UnityEngine.SceneManagement.SceneManager.LoadScene(sceneName, LoadSceneMode.Additive);  // 相对现在的游戏场景增量加载 战场卡牌
        // EnterScene starts right after the LoadScene call, as a coroutine on this loader.
        StartCoroutine(instance.EnterScene());
    }

    public static string GetScenePath(string sceneName)
    {
        // For example, GetScenePath("s1") returns Maps/Scenes/s1, which is also queued as an asset
        // path.
        return "Maps/Scenes/" + sceneName;
    }
}
