/*
 * Loads every row of the pub_goods table into goodsDatas on Initialize and empties the list on
 * Dispose.
 */
using System;
using System.Collections.Generic;
using Object = System.Object;

public class GoldsteinExchangeDataManager : IDispose //兑换商城数据管理
{
    public List<Pub_goodsData> goodsDatas = new List<Pub_goodsData>();

    public GoldsteinExchangeDataManager() { }

    public override void Initialize()
    {
        InitData();
    }

    /// <summary>
    /// Rows are appended without clearing, so a second Initialize before Dispose duplicates every
    /// good.
    /// </summary>
    private void InitData()
    {
        Dictionary<int, object> items = (Dictionary<int, object>)DATA.GetItemsByFilename("pub_goods");
        Dictionary<int, Object>.Enumerator enumerator = items.GetEnumerator();
        while (enumerator.MoveNext())
        {
            Pub_goodsData data = (Pub_goodsData)enumerator.Current.Value;

            goodsDatas.Add(data);
        }
    }

    public override void Dispose(bool gc = false)
    {
        goodsDatas.Clear();
    }
}
