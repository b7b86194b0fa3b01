/// <summary>
/// GC_GET_FUBEN_INFO is 0, which is also the default.
/// </summary>
public enum RelicEvent
{
		GC_GET_FUBEN_INFO,//获取副本详细信息
		// Keys the callers send and listen for under these names
		OnSetFuBenCollectData,
}
