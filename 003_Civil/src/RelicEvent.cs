using com.j1.kofand.scene;
/// <summary>
/// Has a single member at 0, which is also the default.
/// </summary>
public enum RelicEvent
{
		GC_GET_FUBEN_INFO,//获取副本详细信息
}
