/*
 * Tints a function button's child SpriteIcon white when unlocked and black when locked. Open
 * caches the function data at once but defers the white tint to a FunctionOpen-priority action,
 * which clears the priority manager's busy flag when run.
 */
using Civil.Data;
using UnityEngine;

public class FunctionOpenItem : MonoBehaviour
{
    public FunctionOpenVO Properties;
    [HideInInspector]
    public byte Location;
    UISprite spriteIcon;

    void Awake()
    {
        spriteIcon = transform.FindChild("SpriteIcon").GetComponent<UISprite>();
    }

    public void SetIconOpenState()
    {
        spriteIcon.color = Color.white;
    }

    public void SetIconUnopenState()
    {
        spriteIcon.color = Color.black;
    }

    public void Open()
    {
        GlobalData.FunctionOpenVO.CachedOpenFunctions.Add(Properties);

        ActionPriorityList.Add(new ActionPriority(UIPriority.FunctionOpen, DelayOpen, gameObject));
    }

    private void DelayOpen()
    {
        spriteIcon.color = Color.white;
        SingletonMono<UIPriorityManager>.Instance.busy = false;
    }
}
