/*
 * Base type for HUD skill slots; the default skill setup does nothing.
 */
using UnityEngine;

public class MainUISkillInterface : WindowControl
{
    public virtual void InitGeneralSkillPrefab(Civil.Const.GeneralSkillDataVO vo, bool IsOpen = false, bool state = false)
    {
    }
}
