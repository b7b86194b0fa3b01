// Stand-in for NGUI's UISprite (NGUI library, see README): a widget showing the sprite of that name
// from its atlas. The name, atlas, type, fill and flip are kept; nothing is drawn.
using UnityEngine;

public class UISprite : UIBasicSprite
{
    [SerializeField] UIAtlas mAtlas;
    [SerializeField] string mSpriteName;

    public UIAtlas atlas
    {
        get { return mAtlas; }
        set { mAtlas = value; }
    }

    public string spriteName
    {
        get { return mSpriteName; }
        set { mSpriteName = value; }
    }

    // The sprite's data in its atlas, or null.
    public UISpriteData GetAtlasSprite()
    {
        return mAtlas != null ? mAtlas.GetSprite(mSpriteName) : null;
    }

    public bool isValid { get { return GetAtlasSprite() != null; } }

    public override Vector4 border
    {
        get
        {
            UISpriteData sp = GetAtlasSprite();
            return sp == null ? Vector4.zero : new Vector4(sp.borderLeft, sp.borderBottom, sp.borderRight, sp.borderTop);
        }
    }

    // A simple or filled sprite takes the size of its sprite in the atlas.
    public override void MakePixelPerfect()
    {
        base.MakePixelPerfect();
        if (type != Type.Simple && type != Type.Filled) return;
        UISpriteData sp = GetAtlasSprite();
        if (sp == null || sp.width <= 0 || sp.height <= 0) return;
        width = sp.width;
        height = sp.height;
    }
}
