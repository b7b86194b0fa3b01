using System.Collections.Generic;

/// <summary>
/// Gives the open windows their panel depths in stack order: each window's panels lie above those
/// of the window under it, from the GENERIC_WINDOW layer's depth up.
/// </summary>
public class WindowSorter
{
    public void Sort(List<WindowBase> windows)
    {
        int depth = (int)WindowLayerDefinition.GENERIC_WINDOW;
        for (int i = 0; i < windows.Count; i++)
        {
            depth += NGUIUtility.AdjustmentPanelDepth(windows[i].gameObject, depth) + 1;
        }
    }
}
