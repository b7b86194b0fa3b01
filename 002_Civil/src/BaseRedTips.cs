using UnityEngine;

/// <summary>
/// A main-screen button's red dot: the button's "SpriteHint" child, shown when the subclass's
/// check finds something to do. The check runs once the button is set up and again on the events
/// the subclass listens for.
/// </summary>
public class BaseRedTips : MonoBehaviour
{
    protected GameObject goHint;

    /// <summary>
    /// Set once the function behind the button has opened; a subclass reads it before asking again.
    /// </summary>
    protected bool isOpen;

    protected virtual void Awake()
    {
        goHint = transform.Find("SpriteHint").gameObject;
    }

    protected virtual void Start()
    {
        OnUpdateRedTips();
    }

    protected virtual void OnDestroy()
    {
    }

    protected virtual void OnUpdateRedTips()
    {
    }

    /// <summary>
    /// For events that carry a value the check does not need.
    /// </summary>
    protected void onCheckTip(int value)
    {
        OnUpdateRedTips();
    }
}
