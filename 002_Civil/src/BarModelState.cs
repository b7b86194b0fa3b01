/// <summary>
/// The tavern hostess's animations (BarWindowModel.Play); each name is an Animator state.
/// </summary>
public enum BarModelState
{
    Idea2,
    Idea3,
}
