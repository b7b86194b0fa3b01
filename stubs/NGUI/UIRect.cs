// Stand-in for NGUI's UIRect (NGUI library, see README): what widgets and panels share, a rectangle
// with an alpha that multiplies with the alpha of the rect above it.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    UIRect mParent;
    bool mParentFound = false;

    public GameObject cachedGameObject { get { return gameObject; } }
    public Transform cachedTransform { get { return transform; } }

    public abstract float alpha { get; set; }

    // Corners bottom left, top left, top right, bottom right.
    public abstract Vector3[] localCorners { get; }
    public abstract Vector3[] worldCorners { get; }

    // The nearest rect above this one.
    public UIRect parent
    {
        get
        {
            if (!mParentFound)
            {
                mParentFound = true;
                Transform p = transform.parent;
                mParent = p != null ? NGUITools.FindInParents<UIRect>(p) : null;
            }
            return mParent;
        }
    }

    // The alpha it is drawn with: its own times its parents'.
    public float finalAlpha
    {
        get
        {
            UIRect p = parent;
            return p != null ? alpha * p.finalAlpha : alpha;
        }
    }

    public virtual void ParentHasChanged()
    {
        mParentFound = false;
    }

    public abstract void SetRect(float x, float y, float width, float height);

    protected virtual void OnEnable()
    {
        mParentFound = false;
    }

    protected virtual void OnDisable() { }
}
