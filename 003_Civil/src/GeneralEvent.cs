/// <summary>
/// Keys of events that concern the game as a whole.
/// </summary>
public enum GeneralEvent
{
    // The login reply, once the player has entered the game.
    enter_game_succ_with_data,
}
