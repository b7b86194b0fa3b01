/// <summary>
/// MonoBehaviour for the battle screen input interface whose virtual click and slide handlers all
/// return false, so subclasses override only what they handle.
/// </summary>
public class MonoBattleOperteBase : UnityEngine.MonoBehaviour, IBatteleScreenOperate
{
	public virtual bool OnClickFloor(UnityEngine.GameObject go, UnityEngine.Vector3 pos)
	{
		return false;
	}
	public virtual bool OnScreenSlideMove(UnityEngine.Vector2 mouseAxis)
	{
		return false;
	}
	public virtual bool OnClickTroop(UnityEngine.GameObject go, UnityEngine.Vector3 pos)
	{
		return false;
	}
	public virtual bool OnClickUI(UnityEngine.GameObject go, UnityEngine.Vector3 pos)
	{
		return false;
	}
}
