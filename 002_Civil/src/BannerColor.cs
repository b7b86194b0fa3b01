/*
 * Drives one colour swatch in the banner colour grid. It tints its own sprite with a banner's
 * colour and toggles the Sprite_OnSelect highlight. On click it parses the GameObject's name as
 * the banner id and hands that id to the owner's callback, so the owner must name each swatch
 * after its id.
 */
using UnityEngine;
using System;
internal class BannerColor
{
    public Transform transform;

    UISprite spriteColor;
    UISprite spriteOnSelect;

    bool onSelect;
    Action<int> onClick;

    public BannerColor(Transform trans, Action<int> action)
    {
        transform = trans;
        spriteColor = transform.GetComponent<UISprite>();
        spriteOnSelect = transform.Find("Sprite_OnSelect").GetComponent<UISprite>();

        UIEventListener.Get(transform.gameObject).onClick = OnClickBannerColor;
        spriteOnSelect.gameObject.SetActive(onSelect);

        this.onClick = action;
    }

    private void OnClickBannerColor(GameObject go)
    {
        // int.Parse throws if the object name is not an integer; the grid builder sets the name to
        // the banner id.
        this.onClick(int.Parse(transform.name));
    }

    public void UpdateInfo(CitySystemBannerVo data)
    {
        if (data == null)
            return;
        UpdateInfo(data.BannerColor);
    }

    public void UpdateInfo(Color color)
    {
        spriteColor.color = color;
    }

    public void UpdateInfo(int bannerId)
    {
        UpdateInfo(GlobalData.CitySystemVo.GetBannerVo(bannerId));
    }

    public void OnSelect(bool isSelect)
    {
        this.onSelect = isSelect;
        spriteOnSelect.gameObject.SetActive(onSelect);
    }
}
