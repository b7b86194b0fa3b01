/// <summary>
/// 手机画质设置: the start creates it with the other managers; this engine draws nothing, so it
/// holds no setting yet.
/// </summary>
public class QualitySetting : SingletonMono<QualitySetting>
{
}
