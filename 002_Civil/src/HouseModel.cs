/// <summary>
/// Handles farm-plot messages: Init registers six reply handlers, and each CG_ method sends one
/// request. A successful reply updates GlobalData.HouseVO and then broadcasts
/// "HouseEvent_netAllLandInfo" so views redraw; the farm-info reply also broadcasts the red-tip
/// update. Failed replies show an error tooltip, except farm-info failures, which are dropped
/// silently. The server's landIndex goes unchanged to SetGroundInfo but is reduced by one for
/// receive, open, quick-finish and clean, so landIndex 3 addresses HouseVO slot 2 in those calls.
/// CG_CG_OPEN_LAND sends no index at all.
/// </summary>
public class HouseModel
{
	private HouseModel()
	{
	}

	public static readonly HouseModel Instance = new HouseModel();
	public void Init()
	{
		NetService.Add(20471002, GC_GET_FARM_INFO);
		NetService.Add(20471004, GC_PLANT_SEED);
		NetService.Add(20471006, GC_RECEIVE_PLANT);
		NetService.Add(20471008, GC_OPEN_LAND);
		NetService.Add(20471010, GC_QUICK_FINISH);
		NetService.Add(20471012, GC_CLEAN_PLANT);
	}

	private void GC_GET_FARM_INFO(object obj)
	{
		C2047_GC_GET_FARM_INFO vo = (C2047_GC_GET_FARM_INFO)obj;
		if (vo.status != ErrorCode.kSuccess) return;

		int openCount = vo.openCount;
		GlobalData.HouseVO.SetLandInfo(openCount, vo.plantList);
		Messenger.Broadcast("HouseEvent_netAllLandInfo");
		Messenger.Broadcast("HouseEvent_updateHouseRedTips");
	}

	private void GC_PLANT_SEED(object obj)
	{
		C2047_GC_PLANT_SEED vo = (C2047_GC_PLANT_SEED)obj;
		if (vo.status != ErrorCode.kSuccess)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
			return;
		}
		GlobalData.HouseVO.SetGroundInfo(vo.landIndex, vo.seedId, vo.endTime, vo.receiveCount);
		Messenger.Broadcast("HouseEvent_netAllLandInfo");
	}

	private void GC_RECEIVE_PLANT(object obj)
	{
		C2047_GC_RECEIVE_PLANT vo = (C2047_GC_RECEIVE_PLANT)obj;
		if (vo.status != ErrorCode.kSuccess)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
			return;
		}
		GlobalData.HouseVO.GroundComplete(vo.landIndex - 1, vo.receiveCount, vo.rewardCount, vo.endTime);
		Messenger.Broadcast("HouseEvent_netAllLandInfo");
	}

	private void GC_OPEN_LAND(object obj)
	{
		C2047_GC_OPEN_LAND vo = (C2047_GC_OPEN_LAND)obj;
		if (vo.status != ErrorCode.kSuccess)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
			return;
		}
		GlobalData.HouseVO.OpenGround(vo.landIndex - 1);
		Messenger.Broadcast("HouseEvent_netAllLandInfo");
	}

	private void GC_QUICK_FINISH(object obj)
	{
		C2047_GC_QUICK_FINISH vo = (C2047_GC_QUICK_FINISH)obj;
		if (vo.status != ErrorCode.kSuccess)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
			return;
		}
		GlobalData.HouseVO.QuickComplete(vo.landIndex - 1);
		Messenger.Broadcast("HouseEvent_netAllLandInfo");
	}

	private void GC_CLEAN_PLANT(object obj)
	{
		C2047_GC_CLEAN_PLANT vo = (C2047_GC_CLEAN_PLANT)obj;
		if (vo.status != ErrorCode.kSuccess)
		{
			ApplicationGlobal.tooltip.TooltipErrorMessage(ErrorInfo.GetInfo(vo.status));
			return;
		}
		GlobalData.HouseVO.CleanGround(vo.landIndex - 1);
		Messenger.Broadcast("HouseEvent_netAllLandInfo");
	}

	public void CG_GET_FARM_INFO()
	{
		NetService.Send(new C2047_CG_GET_FARM_INFO_1001());
	}
	public void CG_PLANT_SEED(int groundId,int plantId)
	{
		NetService.Send(new C2047_CG_PLANT_SEED_1003() { landIndex = groundId, seedId = plantId });
	}
	public void CG_CG_RECEIVE_PLANT(int groundId)
	{
		NetService.Send(new C2047_CG_RECEIVE_PLANT_1005() { landIndex = groundId });
	}
	public void CG_CG_OPEN_LAND()
	{
		C2047_CG_OPEN_LAND_1007 vo = new C2047_CG_OPEN_LAND_1007();
		NetService.Send(vo);
	}
	public void CG_CG_QUICK_FINISH(int groundId)
	{
		NetService.Send(new C2047_CG_QUICK_FINISH_1009() { landIndex = groundId });
	}
	public void CG_CLEAN_PLANT(int groundId)
	{
		NetService.Send(new C2047_CG_CLEAN_PLANT_1011() { landIndex = groundId });
	}
}
