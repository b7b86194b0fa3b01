// Stand-in for LeanTween's LeanTweenType (LeanTween, see README): the easing curves the game's
// tweens name; LTDescr.setEase picks one.
public enum LeanTweenType
{
    linear,
    easeInQuart,
    easeOutQuart,
    easeOutSine,
    easeOutBounce,
    easeInBack,
    easeOutBack,
    easeOutElastic,
}
