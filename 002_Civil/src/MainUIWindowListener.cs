using System.Collections.Generic;

/// <summary>
/// The main screen's watch on the window stack. The big map's models (the walking roles) are drawn
/// through their own textures above the map, so they hide while a window is open and show again
/// once the last window has closed.
/// </summary>
public class MainUIWindowListener : WindowListener
{
    public static List<ReplaceWindowModel> BigmapModels = new List<ReplaceWindowModel>();

    public void Execute(WindowEvent evt, WindowBase window)
    {
        if (evt == WindowEvent.weOpen)
        {
            SetModelsVisible(false);
        }
        else if (evt == WindowEvent.weClose && !WindowStack.Instance.IsWindowExist())
        {
            SetModelsVisible(true);
        }
    }

    private static void SetModelsVisible(bool visible)
    {
        for (int i = 0; i < BigmapModels.Count; i++)
        {
            if (BigmapModels[i] != null)
            {
                BigmapModels[i].gameObject.SetActive(visible);
            }
        }
    }
}
