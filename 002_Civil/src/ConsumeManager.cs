/*
 * Checks a consume entry by id against the player's gold, diamond and item counts, and builds rows
 * of cost widgets for it. Each entry is looked up through the consume data manager captured when
 * the singleton is built. Its gold and diamond costs, when positive, come first, then each listed
 * item. The builders create a container object, instantiate one prefab per cost through
 * CreateConsumeItem or CreateConsumeCoin, and offset each by its running index times the spacing.
 * The ref overloads also AND the affordability of each cost into the caller's flag.
 */
using UnityEngine;

[CustomLuaClass]
public class ConsumeManager
{
    /// <summary>
    /// Read from GlobalData in the constructor, so GlobalData.ConsumeDataMng must be set before the
    /// static Instance is created.
    /// </summary>
    ConsumDataManager datamanager;
    #region Singleton
    private ConsumeManager()
    {
        datamanager = GlobalData.ConsumeDataMng;
    }
    public static readonly ConsumeManager Instance = new ConsumeManager();
    #endregion

    /// <summary>
    /// 判断是否满足消费团 并返回
    /// </summary>
    /// <param name="id">ConsumeID</param>
    /// <returns></returns>
    public bool JudgeConsume(int id)
    {
        // Starts true, so an entry with no gold, diamond or items counts as affordable. The gold
        // check assigns the flag directly because it runs first; later checks AND into it.
        bool isEnough = true;
        ConsumeStruct cs = datamanager.GetConsumeById(id);

        int itemLen = cs.consume_items.Count;
        if (cs.consume_gold > 0)
        {
            int goldnum = GlobalData.PlayerVo.gold;
            isEnough = goldnum >= cs.consume_gold;
        }
        if (cs.consume_diamond > 0)
        {
            int digamondnum = GlobalData.PlayerVo.diamond;
            isEnough = isEnough && !(digamondnum < cs.consume_diamond);
        }
        // Each id in consume_items resolves to a model id and a required number. Example: needing
        // 2 while holding 1 makes the result false.
        for (int i = 0; i < itemLen; ++i)
        {
            ConsumeItemStruct cis = GlobalData.ConsumeDataMng.GetConsumeItemById(cs.consume_items[i]);
            int Num = GlobalData.ItemDataMng.GetItemNumByModelId(cis.item_model_id);
            isEnough = isEnough && !(Num < cis.number);
        }
        return isEnough;
    }



    /// <summary>
    /// 创建消费单元
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public GameObject CreatCostByConsumeId(ref bool isEnough, int id, bool isHorizotal = true, int spacex = 120, int spacey = 120)
    {
        GameObject go = new GameObject();
        go.layer = 8;
        go.name = "ConsumeContainer";
        go.transform.localScale = Vector3.one;

        ConsumeStruct cs = datamanager.GetConsumeById(id);
        int itemLen = cs.consume_items.Count;
        // Running slot index: each created widget takes the next value, so gold sits at slot 0 and
        // diamond at slot 1, or at slot 0 when there is no gold cost.
        int i = 0;

        if (cs.consume_gold > 0)
        {
            ConsumeCoinsControl asc = CreateConsumeCoin(i++, go, isHorizotal, spacex, spacey);
            int goldnum = GlobalData.PlayerVo.gold;
            // ANDed into the caller's value, so a flag passed in as false stays false.
            isEnough = isEnough && !(goldnum < cs.consume_gold);

            // Only the gold and diamond costs get widgets here; entries in consume_items are not
            // turned into widgets by this method.
            asc.SetData("icon-gold coin", goldnum, cs.consume_gold);
        }

        if (cs.consume_diamond > 0)
        {
            ConsumeCoinsControl asc = CreateConsumeCoin(i++, go, isHorizotal, spacex, spacey);
            int digamondnum = GlobalData.PlayerVo.diamond;

            isEnough = isEnough && !(digamondnum < cs.consume_diamond);
            asc.SetData("icon-diamond", digamondnum, cs.consume_diamond);
        }
        return go;
    }

    /// <summary>
    /// 创建消费单元
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    public GameObject CreatInstancesByConsumeId(ref bool isEnough,int id, bool isHorizotal = true, int spacex = 120, int spacey = 120)
    {
        GameObject go = new GameObject();
        go.layer = 8;
        go.name = "ConsumeContainer";
        go.transform.localScale = Vector3.one;

        ConsumeStruct cs = datamanager.GetConsumeById(id);
        int itemLen = cs.consume_items.Count;
        int i = 0;

        if (cs.consume_gold > 0)
        {
            ConsumeItemControl asc = CreateConsumeItem(i++, go, isHorizotal, spacex, spacey);
            int goldnum = GlobalData.PlayerVo.gold;
            isEnough = isEnough && !(goldnum < cs.consume_gold);

            // UpdateItemData reads 900102 back as gold and 900101 as diamond; isItem is false for
            // both.
            asc.SetData(900102, goldnum, cs.consume_gold, false);
        }

        if (cs.consume_diamond > 0)
        {
            ConsumeItemControl asc = CreateConsumeItem(i++, go, isHorizotal, spacex, spacey);
            int digamondnum = GlobalData.PlayerVo.diamond;

            isEnough = isEnough && !(digamondnum < cs.consume_diamond);
            asc.SetData(900101, digamondnum, cs.consume_diamond, false);
        }

        // k walks consume_items while i keeps counting on from the currency slots. Example: gold,
        // diamond and two items give slots 0 to 3, which is x of 0, 120, 240 and 360 at the
        // default spacing.
        for (int k = 0; k < itemLen; ++k, ++i)
        {
            ConsumeItemControl asc = CreateConsumeItem(i, go, isHorizotal, spacex, spacey);

            ConsumeItemStruct cis = GlobalData.ConsumeDataMng.GetConsumeItemById(cs.consume_items[k]);
            int Num = GlobalData.ItemDataMng.GetItemNumByModelId(cis.item_model_id);

            isEnough = isEnough && !(Num < cis.number);
            asc.SetData(cis.item_model_id, Num, cis.number,true);
        }

        return go;
    }

    /// <summary>
    /// Same layout as the ref overload without tracking affordability; each item widget still hides
    /// its add button on its own when the held count suffices.
    /// </summary>
    public GameObject CreatInstancesByConsumeId(int id, bool isHorizotal = true, int spacex = 120, int spacey = 120)
    {
        GameObject go = new GameObject();
        go.layer = 8;
        go.name = "ConsumeContainer";
        go.transform.localScale = Vector3.one;

        ConsumeStruct cs = datamanager.GetConsumeById(id);
        int itemLen = cs.consume_items.Count;
        int i = 0;

        if (cs.consume_gold > 0)
        {
            ConsumeItemControl asc = CreateConsumeItem(i++, go, isHorizotal, spacex, spacey);
            int goldnum = GlobalData.PlayerVo.gold;

            asc.SetData(900102, goldnum, cs.consume_gold, false);
        }

        if (cs.consume_diamond > 0)
        {
            ConsumeItemControl asc = CreateConsumeItem(i++, go, isHorizotal, spacex, spacey);
            int digamondnum = GlobalData.PlayerVo.diamond;
            asc.SetData(900101,digamondnum, cs.consume_diamond, false);
        }

        for (int k = 0; k < itemLen; ++k, ++i)
        {

            ConsumeItemControl asc = CreateConsumeItem(i, go, isHorizotal, spacex, spacey);

            ConsumeItemStruct cis = GlobalData.ConsumeDataMng.GetConsumeItemById(cs.consume_items[k]);
            int Num = GlobalData.ItemDataMng.GetItemNumByModelId(cis.item_model_id);
            asc.SetData(cis.item_model_id, Num, cis.number,true);
        }

        return go;
    }

    ConsumeItemControl CreateConsumeItem(int i, GameObject go, bool isHorizotal,int spacex=120,int spacey=120)
    {
        GameObject root = ResourceLoader.Instantiate("Prefabs/Common/ConsumeItem", go);

        // AddMissingComponent reuses a ConsumeItemControl already on the prefab, or adds one if
        // there is none.
        ConsumeItemControl asc = root.AddMissingComponent<ConsumeItemControl>();

        if (isHorizotal)
        {
            // Horizontal layout spreads slots along x and vertical layout along positive y.
            // Example: i = 2 with spacex 120 gives (240, 0).
            root.transform.localPosition = new Vector3(spacex * i, 0);
        }
        else
        {
            root.transform.localPosition = new Vector3(0, spacey * i);
        }
        root.transform.parent = go.transform;

        return asc;
    }

    /// <summary>
    /// Same placement as CreateConsumeItem, but uses the coin prefab and ConsumeCoinsControl.
    /// </summary>
    ConsumeCoinsControl CreateConsumeCoin(int i, GameObject go, bool isHorizotal,int spacex=120,int spacey=120)
    {
        GameObject root = ResourceLoader.Instantiate("Prefabs/Common/ConsumeCoin", go);

        ConsumeCoinsControl asc = root.AddMissingComponent<ConsumeCoinsControl>();

        if (isHorizotal)
        {
            root.transform.localPosition = new Vector3(spacex * i, 0);
        }
        else
        {
            root.transform.localPosition = new Vector3(0, spacey * i);
        }
        root.transform.parent = go.transform;

        return asc;
    }

}
