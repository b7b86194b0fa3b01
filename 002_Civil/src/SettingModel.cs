/// <summary>
/// Singleton for the settings module (2026): the sound, music and broadcast switches kept on the
/// server, and CDKEY codes.
/// </summary>
public class SettingModel
{
    private SettingModel()
    {
    }

    public static readonly SettingModel Instance = new SettingModel();

    public void Init()
    {
        NetService.Add(20268031, GC_SETTING);
        NetService.Add(20268033, GC_SETTING_OPTION);
        NetService.Add(20268035, GC_CDKEY);
    }

    public void CG_SETTING()
    {
        NetService.Send(new C2026_CG_SETTING_8030());
    }

    /// <summary>
    /// setting is SettingVO.CombineSetting's form, e.g. "True,False,True".
    /// </summary>
    public void CG_SETTING_OPTION(string setting)
    {
        C2026_CG_SETTING_OPTION_8032 vo = new C2026_CG_SETTING_OPTION_8032();
        vo.setting = setting;
        NetService.Send(vo);
    }

    public void CG_CDKEY(string cdkey)
    {
        C2026_CG_CDKEY_8034 vo = new C2026_CG_CDKEY_8034();
        vo.cdkey = cdkey;
        NetService.Send(vo);
    }

    /// <summary>
    /// A non-zero status is shown as the error text (Game listens) and the reply is dropped.
    /// </summary>
    private bool Failed(short status)
    {
        if (status == 0)
        {
            return false;
        }
        Messenger.Broadcast<short>(GameEvent.ERROR_NUM.ToString(), status);
        return true;
    }

    private void GC_SETTING(object val)
    {
        C2026_GC_SETTING vo = val as C2026_GC_SETTING;
        if (Failed(vo.status))
        {
            return;
        }
        GlobalData.SettingVo.SetSetting(vo);
    }

    private void GC_SETTING_OPTION(object val)
    {
        Failed((val as C2026_GC_SETTING_OPTION).status);
    }

    /// <summary>
    /// The code's rewards come in their own push; a refused code shows its error.
    /// </summary>
    private void GC_CDKEY(object val)
    {
        C2026_GC_CDKEY vo = val as C2026_GC_CDKEY;
        if (Failed(vo.status))
        {
            return;
        }
        Messenger.Broadcast(SettingEvent.se_commit_cdkey.ToString());
    }
}
