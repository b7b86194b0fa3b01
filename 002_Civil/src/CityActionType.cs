/// <summary>
/// What the big map does once the role reaches the city it was sent to.
/// </summary>
public enum CityActionType
{
    GOTO_CITY,
    ENTER_CITY,
    SWEEP_CITY,
    FIGHT_CITY,
    BATTLE_CITY,
}
