/// <summary>
/// Event names for the main map. The GC_ members cover joining, leaving and quarters actions from
/// opening through battle; the later members cover panels, the cloud splash and slider UI. Events
/// are keyed by member name, so renaming a member breaks its link.
/// </summary>
public enum BigMapEvent
{
    GC_MAINMAP_JOIN,
    GC_MAINMAP_LEAVE,
    GC_MAINMAP_QUARTS_OPEN,
    GC_MAINMAP_QUARTS_UPGRADE,
    GC_MAINMAP_QUARTS_COLLECT,
    GC_MAINMAP_QUARTS_GARRISON,
    GC_MAINMAP_QUARTS_DODGE,
    GC_MAINMAP_QUARTS_INFO,
    GC_MAINMAP_CORPS_VGTK,
    GC_MAINMAP_CORPS_VGTK_2,
    GC_MAINMAP_CORPS_CANCEL,
    GC_MAINMAP_CORPS_PUSH,
    GC_QUART_START_UPGRADE,
    GC_QUART_CHECK_UPGRADE,
    GC_MAINMAP_QUART_BATTLE,

    show_tribe_info_panel,
    show_tribe_attack_panel,
    close_panel_tribe_info,
    close_panel_tribe_attack,
    cloud_splash_finished,
    ui_slider_in_out,
    ui_slider_in_out_finished,
    // Keys the callers send and listen for under these names
    GUIDE_OPEN_ACTIVITY,
    UI_PriorityList_Start,
}
