/// <summary>
/// Values are 0 to 5 in declaration order.
/// </summary>
public enum GoldenTouchEvent
{
        GC_GOLDENTOUCH_MAIN,//打开黄金点界面
	GC_GOLDENTOUCH_USE,//点点
	GC_ErroCode,//返回码
	// Keys the callers send and listen for under these names
	GOLDENTOUCH_MAIN,
	GOLDENTOUCH_ERRORCODE,
	GOLDENTOUCH_USE,
}
