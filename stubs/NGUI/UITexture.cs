// Stand-in for NGUI's UITexture (NGUI library, see README): a widget showing a whole texture. The
// texture is kept; nothing is drawn.
using UnityEngine;

public class UITexture : UIBasicSprite
{
    [SerializeField] Texture mTexture;

    public Texture mainTexture
    {
        get { return mTexture; }
        set { mTexture = value; }
    }

    // Takes the size of its texture.
    public override void MakePixelPerfect()
    {
        base.MakePixelPerfect();
        if (mTexture == null || mTexture.width <= 0 || mTexture.height <= 0) return;
        width = mTexture.width;
        height = mTexture.height;
    }
}
