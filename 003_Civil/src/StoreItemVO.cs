/*
 * Holds one store good: its id, a bought flag and its store_goods row looked up by id. Goods from
 * a refresh message come without a bought flag, so that overload sets isBuy to 0.
 */
using UnityEngine;

public class StoreItemVO
{
    public int goodsId;

    public byte isBuy;
    public Store_goodsData BaseData;

    ConsumeData consumedata;


    public StoreItemVO()
    {

    }
    public void SetData(listStoreGoods value)
    {
        goodsId = value.goodsId;

        isBuy = value.isBuy;

        BaseData = (Store_goodsData)DATA.GetItemInFileById("store_goods", value.goodsId);
    }

    public void SetData(listGoodsIds value)
    {
        goodsId = value.goodsId;
        isBuy = 0;
        BaseData = (Store_goodsData)DATA.GetItemInFileById("store_goods", value.goodsId);
    }
}
