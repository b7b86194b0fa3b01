/*
 * Drives one clickable reward box. SetData stores its slot, threshold and current progress, and
 * shows the glow child once the threshold is reached. A click on a glowing box sends a revenue
 * claim for the current city; any other click opens the salary panel for that threshold. GetAward
 * clears the glow and swaps the sprite.
 */
using UnityEngine;
using SimpleJson;
using Civil.CommonItem;
using Civil.Const;
using Civil.Data.Card;

public class CityWarSpriteEffect : MonoBehaviour
{
    private int index;
    private int pos;
    private int current;

    private UISprite spriteBox;
    private Transform spriteEffect;

    public CityWarCastellanPanel ParWindow;

    /// <summary>
    /// Awake caches the sprite and child and hides the glow, so SetData and GetAward rely on Awake
    /// having run first.
    /// </summary>
    private void Awake()
    {
        spriteBox = gameObject.GetComponent<UISprite>();
        spriteEffect = gameObject.transform.FindChild("Sprite_Effect");
        spriteEffect.gameObject.SetActive(false);
        UIEventListener.Get(spriteBox.gameObject).onClick = OnClickBox;
    }

    private void OnClickBox(GameObject go)
    {
        if(spriteEffect.gameObject.activeInHierarchy)
        {
            CitySystemDataModel.Instance.CG_CITY_REVENUE(GlobalData.CitySystemVo.CurrentCity,pos);
        }
        else
        {
            CityWarSalaryPanel panel = (CityWarSalaryPanel)WindowStack.Instance.OpenWindow(WindowResId.CityWarSalaryPanel, ParWindow);
            panel.SetData(index);
        }
    }

    public void SetData(int p_pos, int p_index, int p_current)
    {
        this.index = p_index;
        this.pos = p_pos;
        this.current = p_current;

        spriteBox.spriteName = "icon-baoxiang-b";
        // The glow shows when index <= current: index 3 with current 5 glows, and index 6 does
        // not.
        spriteEffect.gameObject.SetActive(index <= current);
    }

    internal void GetAward()
    {
        spriteEffect.gameObject.SetActive(false);
        spriteBox.spriteName = "icon-baoxiang-a";
    }
}
