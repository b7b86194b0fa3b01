/// <summary>
/// Values are explicitly 0 to 2. ONLINERWARD_ALLFINISH is 0 and is the default.
/// </summary>
public enum OnLineRwardButtonState
{
        ONLINERWARD_ALLFINISH	= 0,//全部领取完成按钮状态
	ONLINERWARD_LASTTIME	= 1,//还有剩余时间按钮状态
	ONLINERWARD_CANGET		= 2,//可以领取按钮状态
}
