using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The main screen's toggle button's red dot: the toggle folds the bottom row of buttons away, so
/// its dot shows while any of that row's own red dots (their SpriteHint children) is on.
/// </summary>
public class RedTipsButtonToggle : BaseRedTips
{
    private readonly List<GameObject> rowHints = new List<GameObject>();

    protected override void Start()
    {
        Transform row = transform.parent.Find("bottomContainer");
        if (row != null)
        {
            foreach (Transform button in row)
            {
                Transform hint = button.Find("SpriteHint");
                if (hint != null)
                {
                    rowHints.Add(hint.gameObject);
                }
            }
        }
        base.Start();
    }

    private void LateUpdate()
    {
        OnUpdateRedTips();
    }

    protected override void OnUpdateRedTips()
    {
        bool any = false;
        foreach (GameObject hint in rowHints)
        {
            any = any || hint.activeSelf;
        }
        if (goHint.activeSelf != any)
        {
            goHint.SetActive(any);
        }
    }
}
