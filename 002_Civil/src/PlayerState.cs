/// <summary>
/// What a battle unit is doing: it drives the unit's animation and movement each frame.
/// </summary>
public enum PlayerState
{
	idle,
	move,
	attack,
	skill,
	dead,
}
