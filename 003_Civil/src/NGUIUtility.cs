using System.Collections.Generic;
using UnityEngine;

public class NGUIUtility
{
    /// <summary>
    /// Moves the panels of go and its children to depth and up, keeping their order: the lowest
    /// gets depth, the next distinct one depth + 1, and so on. Returns how many depths it used.
    /// </summary>
    public static int AdjustmentPanelDepth(GameObject go, int depth)
    {
        UIPanel[] panels = go.GetComponentsInChildren<UIPanel>(true);
        List<int> depths = new List<int>();
        foreach (UIPanel panel in panels)
        {
            if (!depths.Contains(panel.depth))
            {
                depths.Add(panel.depth);
            }
        }
        depths.Sort();
        foreach (UIPanel panel in panels)
        {
            panel.depth = depth + depths.IndexOf(panel.depth);
        }
        return depths.Count;
    }
}
