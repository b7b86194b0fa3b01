/*
 * Caches farm configuration: open-land rows by id, seed rows by id, and a map from each seedId to
 * the item id of its first output. Initialize loads them once from the data tables and the output
 * manager. Later calls return early because the open-land map is already filled, and Dispose
 * clears nothing. HouseVO reads unlock data, per-cycle seed rows and the existence of cycles from
 * here.
 */
using UnityEngine;
using System.Collections.Generic;


public class HouseDataManger : IDispose
{
    public bool OpenShop = false;
    private Dictionary<int, Farm_open_landData> farmOpenDic = new Dictionary<int, Farm_open_landData>();
    private Dictionary<int, Farm_seedData> farmSeedDic = new Dictionary<int, Farm_seedData>();
    private Dictionary<int, int> seedFruitMap = new Dictionary<int, int>();

    public HouseDataManger()
    {
    }

    public override void Initialize()
    {
        // Once open-land data is loaded, the whole method is skipped, seed loading included.
        if (farmOpenDic.Count > 0)
        {
            return;
        }
        Dictionary<int, object> items = (Dictionary<int, object>)DATA.GetItemsByFilename("farm_open_land");
        Dictionary<int, object>.Enumerator enumerator = items.GetEnumerator();
        while (enumerator.MoveNext())
        {
            Farm_open_landData data = (Farm_open_landData)enumerator.Current.Value;
            if (!farmOpenDic.ContainsKey(data.id))
            {
                farmOpenDic.Add(data.id, data);
            }
        }

        Dictionary<int, object> seedItems = (Dictionary<int, object>)DATA.GetItemsByFilename("farm_seed");
        Dictionary<int, object>.Enumerator seedEnumerator = seedItems.GetEnumerator();
        while (seedEnumerator.MoveNext())
        {
            Farm_seedData data = (Farm_seedData)seedEnumerator.Current.Value;
            // Seed row ids must be unique, because Dictionary.Add throws on a repeated key.
            farmSeedDic.Add(data.id,data);

            OutputDataVO outPutVO = GlobalData.OutputDataMng.GetNewOutPut (data.outputId.ToString());
            OutputDataBaseVO outputdatabase = outPutVO.NewOwnLists [0];
            int fruiteid = outputdatabase.outputid;
            // Several rows can share a seedId, one per planting cycle; only the first row seen
            // sets that seed's fruit id.
            if(!seedFruitMap.ContainsKey(data.seedId))
                seedFruitMap.Add(data.seedId,fruiteid);
        }
    }

    /// <summary>
    /// Throws KeyNotFoundException for an unknown id.
    /// </summary>
    public Farm_open_landData GetOpenLandData(int id)
    {
        return farmOpenDic[id];
    }

    public Farm_seedData GetSeedData(int id)
    {
        return farmSeedDic[id];
    }

    /// <summary>
    /// Returns true when some seed row has this seedId and a plantCount equal to receiveCount,
    /// meaning the seed has that cycle.
    /// </summary>
    public bool IsExit(int plantId, int receiveCount)
    {
        Dictionary<int, Farm_seedData>.Enumerator enumerator = farmSeedDic.GetEnumerator();
        while (enumerator.MoveNext())
        {
            if (enumerator.Current.Value.seedId == plantId)
            {
                if (enumerator.Current.Value.plantCount == receiveCount)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Prefers the row that matches both seedId and plantCount. Failing that, it returns the last
    /// row with that seedId seen during enumeration, and for an unknown seed a newly constructed
    /// default row.
    /// </summary>
    public Farm_seedData GetSeedData(int plantId, int receiveCount)
    {
        Farm_seedData result = new Farm_seedData();
        Dictionary<int, Farm_seedData>.Enumerator enumerator = farmSeedDic.GetEnumerator();
        while (enumerator.MoveNext())
        {
            Farm_seedData data = enumerator.Current.Value;
            if (data.seedId == plantId)
            {
                result = data;
            }
            if (data.seedId == plantId && data.plantCount == receiveCount)
            {
                result = data;
                break;
            }
        }
        return result;
    }

    // 通过果实id获取种子id
    public int GetSeedId(int fruitId)
    {
        // Reverse lookup through seedFruitMap. It returns -1 when no seed yields the fruit, and
        // the first match in enumeration order when several seeds do.
        Dictionary<int, int>.Enumerator enumerator = seedFruitMap.GetEnumerator();
        while (enumerator.MoveNext())
        {
            if(enumerator.Current.Value == fruitId)
            {
                return enumerator.Current.Key;
            }
        }
        return -1;
    }


    public override void Dispose(bool gc = false)
    {
    }
}
