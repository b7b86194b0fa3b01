/// <summary>
/// Values are 0 to 2 in declaration order.
/// </summary>
public enum GoldenTouchEvent
{
        GC_GOLDENTOUCH_MAIN,//打开黄金点界面
	GC_GOLDENTOUCH_USE,//点点
	GC_ErroCode//返回码
}
