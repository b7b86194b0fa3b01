/*
 * Holds the state of one store: refresh counter, free-refresh flag, the goods on sale and data
 * derived from its store_model row. The goods message sets everything; the refresh message
 * rebuilds the goods and reloads model data only when the store type changes. CurrentIndex and
 * CetConsume read refreshTimes and Consumes, so they depend on an earlier SetData having filled
 * them.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public class StoreVO
{
    public int Times;

    public List<double> refreshTimes = new List<double>();

    public int leftRefreshCount;

    public int hasFree;

    public List<StoreItemVO> StoreGoods = new List<StoreItemVO>();
    private List<object> storeGoodsList;
    public string[] Consumes;
    public string[] InfoStrings;
    public Store_modelData BaseStoreData;
    public ConsumeData CurrentConsume;

    /// <summary>
    /// 1970-01-01 08:00, so adding the server time in milliseconds yields a clock reading eight
    /// hours ahead of UTC.
    /// </summary>
    private DateTime UTC_BEIJING = new DateTime(1970, 1, 1, 8, 0, 0);

    public StoreVO()
    {

    }
    public void SetData(C2046_GC_STORE_GET_GOODS value)
    {
        Times = value.leftRefreshCount;
        hasFree = value.hasFree;
        BaseStoreData = (Store_modelData)DATA.GetItemInFileById("store_model", value.storeType);
        // Store types 2 and 3 skip the consume ids, info strings and refresh times, so those keep
        // their earlier values (null on a fresh object).
        if (value.storeType != 2 && value.storeType != 3) {
            Consumes = BaseStoreData.refreshConsumeIds.Split(',');
            InfoStrings = BaseStoreData.info.Split('|');
            CheckValueRefresh();
        }
        StoreGoods.Clear();
        for (int i = 0, l = value.goodsList.Length; i < l; i++)
        {
            StoreItemVO vo = new StoreItemVO();
            vo.SetData(value.goodsList[i]);
            StoreGoods.Add(vo);
        }
    }
    /// <summary>
    /// Turns the model's "hh:mm:ss,hh:mm:ss" list into milliseconds since midnight, e.g. "12:00:00"
    /// becomes 43,200,000. Today's date only serves to build the DateTime; just the time of day is
    /// kept.
    /// </summary>
    private void CheckValueRefresh()
    {
        //获取当前时间
        DateTime current = UTC_BEIJING.AddMilliseconds(TimeManager.Instance.ServerTimeNow);
        string[] times = BaseStoreData.refreshTime.Split(',');
        refreshTimes.Clear();
        for (int i = 0; i < times.Length; i++)
        {
            string[] hms = times[i].Split(':');
            DateTime trt = new DateTime(
                current.Year, current.Month, current.Day,
                int.Parse(hms[0]), int.Parse(hms[1]), int.Parse(hms[2]), 0);

            refreshTimes.Add(trt.TimeOfDay.TotalMilliseconds);
        }
    }


    public void SetData(C2046_GC_STORE_REFRESH_GOODS value)
    {
        Times = value.refreshCount;
        hasFree = value.hasFree;
        // BaseStoreData must already be set by the goods message, since its id is read here; the
        // model data is reloaded only when the store type differs.
        if (value.storeType != BaseStoreData.id)
        {
            BaseStoreData = (Store_modelData)DATA.GetItemInFileById("store_model", value.storeType);
            Consumes = BaseStoreData.refreshConsumeIds.Split(',');
            InfoStrings = BaseStoreData.info.Split('|');
            CheckValueRefresh();
        }
        StoreGoods.Clear();
        for (int i = 0, l = value.goodsIdsList.Length; i < l; i++)
        {
            StoreItemVO vo = new StoreItemVO();
            vo.SetData(value.goodsIdsList[i]);
            StoreGoods.Add(vo);
        }
        // Only the FOOT_STORE type announces the refresh through Messenger.
        if (value.storeType == (int)StoreBaseVO.StoreType.FOOT_STORE)
        {
            Messenger.Broadcast(StoreEvent.se_GC_STORE_REFRESH_GOODS.ToString());
        }

    }
    public int CurrentIndex
    {
        get
        {
            //获取当前时间
            DateTime current = UTC_BEIJING.AddMilliseconds(TimeManager.Instance.ServerTimeNow);

            // Returns the first refresh time, in list order, that is later than now, and the last
            // index once all have passed. E.g. times at 12:00 and 20:00 give 0 at 10:00 and 1 at
            // both 15:00 and 21:00; an empty list gives -1.
            int returnI = refreshTimes.Count - 1;
            for (int i = 0; i < refreshTimes.Count; i++)
            {
                if (refreshTimes[i] > current.TimeOfDay.TotalMilliseconds)
                {
                    returnI = i;
                    break;
                }
            }
            return returnI;
        }
    }

    public List<object> StoreGoodsList
    {
        get
        {
            // One list is reused: each read clears and refills it, so a list obtained earlier
            // changes when the property is read again.
            if (storeGoodsList == null)
            {
                storeGoodsList = new List<object>();
            }
            else
            {
                storeGoodsList.Clear();
            }
            for (int i = 0; i < StoreGoods.Count; i++)
            {
                storeGoodsList.Add(StoreGoods[i]);
            }
            return storeGoodsList;
        }
    }

    public void CetConsume()
    {
        // The model row is fetched again by the current id so refreshLimitCount comes from the
        // table; Consumes must already have been filled by SetData.
        BaseStoreData = (Store_modelData)DATA.GetItemInFileById("store_model", BaseStoreData.id);
        // The index is refreshes used so far, capped at the last consume id, e.g. limit 5 with 3
        // left picks index 2.
        int cnt = BaseStoreData.refreshLimitCount - Times;
        int consumeIndex = (cnt >= Consumes.Length ? Consumes.Length - 1 : cnt);
        CurrentConsume = (ConsumeData)DATA.GetItemInFileById("consume", int.Parse(Consumes[consumeIndex]));
    }

}
