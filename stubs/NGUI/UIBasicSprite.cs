// Stand-in for NGUI's UIBasicSprite (NGUI library, see README): what sprites and textures share,
// the draw type, fill and flip.
using UnityEngine;

public abstract class UIBasicSprite : UIWidget
{
    public enum Type { Simple, Sliced, Tiled, Filled, Advanced }
    public enum FillDirection { Horizontal, Vertical, Radial90, Radial180, Radial360 }
    public enum Flip { Nothing, Horizontally, Vertically, Both }

    [SerializeField] protected Type mType = Type.Simple;
    [SerializeField] protected FillDirection mFillDirection = FillDirection.Radial360;
    [SerializeField] protected float mFillAmount = 1.0f;
    [SerializeField] protected bool mInvert = false;
    [SerializeField] protected Flip mFlip = Flip.Nothing;

    public virtual Type type
    {
        get { return mType; }
        set { mType = value; }
    }

    public Flip flip
    {
        get { return mFlip; }
        set { mFlip = value; }
    }

    public FillDirection fillDirection
    {
        get { return mFillDirection; }
        set { mFillDirection = value; }
    }

    // The share shown of a filled sprite, 0 to 1.
    public float fillAmount
    {
        get { return mFillAmount; }
        set { mFillAmount = Mathf.Clamp01(value); }
    }

    public bool invert
    {
        get { return mInvert; }
        set { mInvert = value; }
    }

    // The sliced border: x left, y bottom, z right, w top.
    public virtual Vector4 border { get { return Vector4.zero; } set { } }
}
