/// <summary>
/// The single member has value zero, so it is also the default.
/// </summary>
public enum UnifyAwardEvent
{
    PrepareToShowUnifyAward,
}
