/// <summary>
/// Names the five alert kinds, from a plain message to an error code.
/// </summary>
[CustomLuaClass]
public enum AlertEvent
{
    alert_msg,
    alert_yn,
	alert_error,
	alert_Tip,
	alert_errorcode,
}
