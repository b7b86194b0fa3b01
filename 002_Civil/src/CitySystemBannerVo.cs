using UnityEngine;

/// <summary>
/// 旗帜颜色vo: a banner colour of the city_banner_color table.
/// </summary>
public class CitySystemBannerVo
{
    public int Id;
    public Color BannerColor;

    public CitySystemBannerVo(City_banner_colorData data)
    {
        Id = data.id;
        BannerColor = new Color(data.r / 255f, data.g / 255f, data.b / 255f, 1f);
    }
}
