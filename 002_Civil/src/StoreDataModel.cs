/// <summary>
/// Singleton for the relic stores and the farm's stores (module 2046): their goods, a paid refresh
/// and buying one slot. Each reply fills GlobalData.StoresBaseVO and tells the open store by type.
/// </summary>
public class StoreDataModel
{
	private StoreDataModel()
	{
	}

	public static readonly StoreDataModel Instance = new StoreDataModel();

	/// <summary>
	/// The slot of the last buy request; the buy reply names only the goods id.
	/// </summary>
	private int buyIndex = -1;

	public void Init()
	{
		NetService.Add(C2046_GC_STORE_GET_GOODS.CmdKey, GC_STORE_GET_GOODS);
		NetService.Add(C2046_GC_STORE_BUY_GOODS.CmdKey, GC_STORE_BUY_GOODS);
		NetService.Add(C2046_GC_STORE_REFRESH_GOODS.CmdKey, GC_STORE_REFRESH_GOODS);
	}

	private void GC_STORE_GET_GOODS(object obj)
	{
		C2046_GC_STORE_GET_GOODS vo = (C2046_GC_STORE_GET_GOODS)obj;
		if (vo.status != ErrorCode.kSuccess)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
			return;
		}
		GlobalData.StoresBaseVO.SetData(vo);
		Messenger.Broadcast<int>(StoreEvent.GET_GOODS.ToString(), vo.storeType);
	}

	private void GC_STORE_REFRESH_GOODS(object obj)
	{
		C2046_GC_STORE_REFRESH_GOODS vo = (C2046_GC_STORE_REFRESH_GOODS)obj;
		if (vo.status != ErrorCode.kSuccess)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
			return;
		}
		GlobalData.StoresBaseVO.SetData(vo);
		// The refreshed goods are shown as a new list.
		Messenger.Broadcast<int>(StoreEvent.GET_GOODS.ToString(), vo.storeType);
	}

	private void GC_STORE_BUY_GOODS(object obj)
	{
		C2046_GC_STORE_BUY_GOODS vo = (C2046_GC_STORE_BUY_GOODS)obj;
		int index = buyIndex;
		buyIndex = -1;
		if (vo.status != ErrorCode.kSuccess)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
			return;
		}
		StoreVO store = GlobalData.StoresBaseVO.GetStore(vo.storeType);
		if (store != null && index >= 0 && index < store.StoreGoods.Count && store.StoreGoods[index].goodsId == vo.goodsId)
		{
			store.StoreGoods[index].isBuy = 1;
		}
		Messenger.Broadcast<int>(StoreEvent.se_GC_STORE_BUY_GOODS.ToString(), index);
	}

	public void CG_STORE_GET_GOODS(short storeType)
	{
		NetService.Send(new C2046_CG_STORE_GET_GOODS_1001() { storeType = storeType });
	}

	public void CG_STORE_REFRESH_GOODS(short storeType)
	{
		NetService.Send(new C2046_CG_STORE_REFRESH_GOODS_1005() { storeType = storeType });
	}

	public void CG_STORE_BUY_GOODS(int storeType, int goodsId, int index)
	{
		buyIndex = index;
		NetService.Send(new C2046_CG_STORE_BUY_GOODS_1003() { storeType = (short)storeType, goodsId = goodsId });
	}
}
