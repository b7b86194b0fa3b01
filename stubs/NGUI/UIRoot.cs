// Stand-in for NGUI's UIRoot (NGUI library, see README): the top of a UI tree. It keeps the list of
// roots and the height the UI is laid out for.
using System.Collections.Generic;
using UnityEngine;

public class UIRoot : MonoBehaviour
{
    public enum Scaling { Flexible, Constrained, ConstrainedOnMobiles }

    public static List<UIRoot> list = new List<UIRoot>();

    public Scaling scalingStyle = Scaling.Flexible;
    public int manualWidth = 1280;
    public int manualHeight = 720;
    public int minimumHeight = 320;
    public int maximumHeight = 1536;

    // The height of the screen in UI units.
    public int activeHeight
    {
        get
        {
            if (scalingStyle == Scaling.Flexible)
                return Mathf.Clamp(Screen.height, minimumHeight, maximumHeight);
            return manualHeight;
        }
    }

    protected virtual void Awake() { }

    protected virtual void OnEnable() { list.Add(this); }

    protected virtual void OnDisable() { list.Remove(this); }
}
