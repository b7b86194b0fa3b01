/*
 * Shows one enemy icon. Initialize caches the icon and frame sprites and must run first; SetData
 * then sets the icon from iconId and the frame from quality, leaving both unchanged when data is
 * null.
 */
using UnityEngine;

public class UICruciataShadowEnemyItem : WindowControl {

    private UISprite spIcon;
    private UISprite spQuility;

	public override void Initialize()
    {
        spIcon = transform.FindChild("Sprite_Icon").GetComponent<UISprite>();
        spQuility=transform.FindChild("Sprite_IconBg").GetComponent<UISprite>();

        base.Initialize();
	}

    public void SetData(CruciataEnemyData data)
    {
        if (data == null)
        {
            return;
        }

        spIcon.spriteName = data.iconId.ToString();
        spQuility.spriteName = Util.Instance.GetItemFrameSpriteNameByQualityV6((byte)data.quality);
    }
	
}
