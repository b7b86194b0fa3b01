/*
 * Handles bag replies from the server: the full container load, item count changes, adds,
 * removals, sell and use, plus requests for use, sell and the container. Every handler first
 * checks the status, and on error shows a tooltip and returns before touching any data. On
 * success, GlobalData.ItemDataMng is updated before the UI refresh and red-tip events are
 * broadcast, so listeners read the new state. Count changes, adds and removals are also reported
 * to SDKLogData. Init must run once to register the handlers.
 */
using UnityEngine;
using System;


public class BagDataModel
{
	/// <summary>
	/// 注册服务器响应回调方法
	/// </summary>
    public void Init()
    {
		// Keys follow module * 10000 + command. For example, 2023 * 10000 + 1004 = 20231004 for
		// GC_ADD_ITEM.
		NetService.Add(20231004, GC_ADD_ITEM);
        NetService.Add(20231002, GC_CONTAINER);
        NetService.Add(20231005, GC_REMOVE_ITEM);
        NetService.Add(20231009, GC_SELL);
        NetService.Add(20231003, GC_UPDATE_ITEM_NUMB);
        NetService.Add(20231011, GC_USE);
    }

    // 处理服务器返回 GC_CONTAINER
    private void GC_CONTAINER(object obj)
    {
        // A direct cast throws InvalidCastException if NetService hands over another type.
        C2023_GC_CONTAINER vo = (C2023_GC_CONTAINER)obj;

        if (vo.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
            return;
        }

        // The full container reply goes to the manager, followed by general refresh events rather
        // than per-item ones.
        GlobalData.ItemDataMng.SetItemData(vo);

        //全部刷新
        Messenger.Broadcast("bagTip");
        Messenger.Broadcast(BagEvent.bag_gc_container.ToString());
    }

    // 处理服务器返回 GC_UPDATE_ITEM_NUMB 更新物品数量
    private void GC_UPDATE_ITEM_NUMB(object obj)
    {
        C2023_GC_UPDATE_ITEM_NUMB vo = (C2023_GC_UPDATE_ITEM_NUMB)obj;

        if (vo.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
            return;
        }
        // The id is kept so the item can be looked up again after the manager has applied the
        // change.
        int itemId = vo.itemId;

        // The returned delta has a sign: positive logs a use and negative logs a gain of
        // -delta.
        int delta = GlobalData.ItemDataMng.SetItemNum(vo);
        //更新
        Messenger.Broadcast<int>(BagEvent.bag_gc_update_item_num.ToString(), vo.itemId);

        //Little addition of friendliness
        Messenger.Broadcast("strategos_update_tip");
        Messenger.Broadcast("StoneMatrixEvent_UpdateRedTips");
        ItemVo itemVo = GlobalData.ItemDataMng.GetItemById(itemId);
        // Worked example: delta 3 logs a use of 3, delta -5 logs a gain of 5, and delta 0 logs
        // nothing.
        if (delta > 0)
        {
            SDKLogData.UsetItem(itemVo.itemModelId, delta, vo.source);
        }
        else if (delta < 0)
        {
            SDKLogData.AddItem(itemVo.itemModelId, -delta, vo.source, 0);
        }
        Messenger.Broadcast(CardSystemEvent.onCheckCardData.ToString());

    }

    /// <summary>
    /// 处理服务器返回 GC_ADD_ITEM 添加物品
    /// </summary>
    private void GC_ADD_ITEM(object obj)
    {
        C2023_GC_ADD_ITEM vo = (C2023_GC_ADD_ITEM)obj;

        if (vo.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
            return;
        }
        // The manager builds the ItemVo from the reply, and listeners receive that object.
        ItemVo itemvo = GlobalData.ItemDataMng.AddItemData(vo);

        // Type 5 items raise one extra refresh event before the general ones.
        if(itemvo.type == 5)
        {
            Messenger.Broadcast(BagEvent.REFRESH_COURAGESCROLL.ToString());
        }

        //添加
        Messenger.Broadcast<ItemVo>(BagEvent.bag_gc_add_item.ToString(), itemvo);
        //Little addition of friendliness
        Messenger.Broadcast("strategos_update_tip");
        Messenger.Broadcast("StoneMatrixEvent_UpdateRedTips");
        Messenger.Broadcast("bagTip");
        Messenger.Broadcast(CardSystemEvent.onCheckCardData.ToString());
        // The gain is logged with the server's model id and count, not values read back from the
        // manager.
        SDKLogData.AddItem(vo.itemModelId, vo.numb, vo.source, 0);
    }

    // 处理服务器返回 GC_REMOVE_ITEM
    private void GC_REMOVE_ITEM(System.Object obj)
    {
        C2023_GC_REMOVE_ITEM vo = (C2023_GC_REMOVE_ITEM)obj;

        if (vo.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
            return;
        }
        int itemId;
        // DelItemByID returns how many were removed and gives the item id through the out
        // parameter. The log below runs only when that count is positive.
        int removedCount = GlobalData.ItemDataMng.DelItemByID(vo, out itemId);

        //删除
        Messenger.Broadcast(BagEvent.bag_gc_remove_item.ToString());

        //Little addition of friendliness
        Messenger.Broadcast("StoneMatrixEvent_UpdateRedTips");
        Messenger.Broadcast("strategos_update_tip");
        Messenger.Broadcast("bagTip");
        Messenger.Broadcast(CardSystemEvent.onCheckCardData.ToString());
        if (removedCount > 0)
        {
            SDKLogData.UsetItem(itemId, removedCount, vo.source);
        }
    }

    // 处理服务器返回 GC_SELL
    private void GC_SELL(System.Object obj)
    {
        C2023_GC_SELL vo = (C2023_GC_SELL)obj;

        if (vo.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
            return;
        }
        // The sell reply carries no item data here; only a refresh event is raised.
        Messenger.Broadcast(BagEvent.bag_gc_sell.ToString());
    }

    // 处理服务器返回 GC_USE
    private void GC_USE(System.Object obj)
    {
        C2023_GC_USE vo = (C2023_GC_USE)obj;

        if (vo.status != 0)
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
            return;
        }
        //使用物品：成功后刷新界面 
        Messenger.Broadcast(BagEvent.bag_gc_use.ToString());
    }

    // 使用物品
    public void CG_USE(int itemId, int number)
    {
        // The item id and count are sent as given; there is no local check against the bag.
        C2023_CG_USE_1010 vo = new C2023_CG_USE_1010();
        vo.itemId = itemId;
        vo.number = number;
        NetService.Send(vo);
    }

    // 出售物品
    public void CG_SELL(int itemId, int num)
    {
        C2023_CG_SELL_1008 vo = new C2023_CG_SELL_1008();
        vo.itemId = itemId;
        vo.num = num;
        NetService.Send(vo);
    }

    // 客户端请求背包数据
    public void CG_CONTAINER()
    {
        C2023_CG_CONTAINER_1001 vo = new C2023_CG_CONTAINER_1001();
        NetService.Send(vo);
    }

    #region 单例
	private BagDataModel()
    {

    }
    /// <summary>
    /// Eagerly created singleton; the private constructor prevents other instances.
    /// </summary>
    public static readonly BagDataModel Instance = new BagDataModel();
    #endregion


}
