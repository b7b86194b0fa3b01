/*
 * Keeps one StoreVO per store type number. A store is created on the first goods or refresh
 * message for its type and updated in place after that. CurrentType picks which store CurrentStore
 * returns.
 */
using UnityEngine;
using System.Collections.Generic;

public class StoreBaseVO:IDispose
{
    public enum StoreType
    {        
        FOOT_STORE = 1,
        // Values the callers use that the type lacked (2 and 3 are the farm's stores, StoreVO)
        BlackMarket = 4,
    }
    public StoreType CurrentType;


    public Dictionary<int, StoreVO> StoreDic = new Dictionary<int, StoreVO>();

    public StoreBaseVO()
        : base()
    {
    }
    /// <summary>
    /// An existing store is updated so that its refresh-time and consume data stay; otherwise a new
    /// StoreVO is built and registered under the message's store type.
    /// </summary>
    public void SetData(C2046_GC_STORE_GET_GOODS value)
    {
        if (StoreDic.Count > 0 && StoreDic.ContainsKey(value.storeType)) {
            StoreDic[value.storeType].SetData(value);
        } else {
            StoreVO sVO = new StoreVO();
            sVO.SetData(value);
            StoreDic.Add(value.storeType, sVO);
        }
    }
    public void SetData(C2046_GC_STORE_REFRESH_GOODS value)
    {
        if (StoreDic.Count > 0 && StoreDic.ContainsKey(value.storeType)) {
            StoreDic[value.storeType].SetData(value);
        } else {
            StoreVO sVO = new StoreVO();
            sVO.SetData(value);
            StoreDic.Add(value.storeType, sVO);
        }

    }
    /// <summary>
    /// Throws KeyNotFoundException if no message for CurrentType has arrived yet; GetStore returns
    /// null in that case instead.
    /// </summary>
    public StoreVO CurrentStore
    {
        get { return StoreDic[(int)CurrentType]; }
    }

    public StoreVO GetStore(int type) {
        if (StoreDic.ContainsKey(type))
        {
            return StoreDic[type];
        }
        return null;
    }
    /// <summary>
    /// Only the stores are dropped; CurrentType keeps its value.
    /// </summary>
    public override void Dispose(bool gc=false)
    {
        StoreDic.Clear();
    }

}
