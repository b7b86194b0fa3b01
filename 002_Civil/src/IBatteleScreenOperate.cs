/// <summary>
/// 战场操作: what a touch on the battle screen is handed to (OperateInputManager); each returns
/// true when it took the touch.
/// </summary>
public interface IBatteleScreenOperate
{
	bool OnClickFloor(UnityEngine.GameObject go, UnityEngine.Vector3 pos);
	bool OnScreenSlideMove(UnityEngine.Vector2 mouseAxis);
	bool OnClickTroop(UnityEngine.GameObject go, UnityEngine.Vector3 pos);
	bool OnClickUI(UnityEngine.GameObject go, UnityEngine.Vector3 pos);
}
