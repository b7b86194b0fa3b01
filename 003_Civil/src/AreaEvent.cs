public enum AreaEvent
{
    /// <summary>
    /// Names turned into strings can serve as message keys, as TimeManager does, so a rename
    /// changes the key.
    /// </summary>
    ae_open_card_area,
    ae_open_friend_area,
    ae_open_general_area,
    ae_close_area,
    ae_add_troop,
    ae_remove_troop,
    // Keys the callers send and listen for under these names
    AddTroop,
    DeleteTroop,
    AREA_HIDE,
}
