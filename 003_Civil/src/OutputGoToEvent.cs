/// <summary>
/// Output go-to view events in declaration order: OGE_Show is 0, OGE_Close is 1 and OGE_Show_Fuwen
/// is 2.
/// </summary>
public enum OutputGoToEvent
{
        OGE_Show,
	OGE_Close,
	OGE_Show_Fuwen,//显示副本界面中符文副本界面
}
