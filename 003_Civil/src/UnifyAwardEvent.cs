/// <summary>
/// PrepareToShowUnifyAward has value zero, so it is also the default.
/// </summary>
public enum UnifyAwardEvent
{
    PrepareToShowUnifyAward,
    // Keys the callers send and listen for under these names
    GetUnifyAwardListByOutputId,
}
