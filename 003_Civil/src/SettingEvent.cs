/// <summary>
/// Settings events numbered 0 to 4 by position, with se_open_sound as the default.
/// </summary>
public enum SettingEvent
{
        se_open_sound,
		se_open_broadcast,
		se_close_broadcast,
		se_commit_cdkey,
		se_return_login,
}
