// Stand-in for NGUI's UIWidgetContainer (NGUI library, see README): the base of the controls that
// hold widgets (buttons, toggles, grids ...).
using UnityEngine;

public abstract class UIWidgetContainer : MonoBehaviour { }
