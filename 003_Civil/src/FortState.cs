/// <summary>
/// closed is 0 and therefore the default. opened is 1 and capture is 2.
/// </summary>
public enum FortState
{
	closed = 0,		// 关闭
	opened,		// 开启
	capture,		// 占领
}
