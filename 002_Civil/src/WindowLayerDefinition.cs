/// <summary>
/// The layers of the UI, bottom first. A layer's value is the panel depth of what it holds
/// (WindowLayer.Apply), and LayerHolder keeps one root object per layer under the UI root.
/// </summary>
[CustomLuaClass]
public enum WindowLayerDefinition
{
    wldSceneWindowLayer = 0,
    SCENE = 1000,
    BACKGROUND1 = 2000,
    BIGMAP_FOG_OF_WAR = 3000,
    BIGMAP_CITY_GROUP = 4000,
    BIGMAP_RANDOM_PERSON = 5000,
    BIGMAP_EFFECT = 6000,
    BIGMAP_ENTER_AUTO_SAIL = 7000,
    BIGMAP_ENTER_BIGSAIL = 8000,
    BIGMAP_UI = 9000,
    BIGMAP_CITYINFO_UI = 10000,
    BIGMAP_EFFECT_TOP = 11000,
    BIGMAP_MAIN_UI = 12000,
    BATTLE = 13000,
    BATTLE_ENCTER_MAIN_UI = 14000,
    BATTLE_REPORT_EFFECT_BG = 15000,
    UI = 16000,
    RESULT = 17000,
    GENERIC_WINDOW = 18000,
    Chat_UI = 19000,
    WINDOW_LAYER_UPPER = 20000,
    POPUP = 21000,
    DIALOGUE = 22000,
    UI_GAURD = 23000,
    TIP = 24000,
    TOOLTIP = 25000,
    LOADING = 26000,
    ALERT = 27000,
    ALERT_CUSTOM_LOADING = 28000,
    RECONNECT = 29000,
    SUPREME = 30000,
}
