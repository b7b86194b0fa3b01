// Stand-in for NGUI's UIDrawCall (NGUI library, see README): only its Clipping modes, which panels
// use; nothing is drawn.
using UnityEngine;

public class UIDrawCall : MonoBehaviour
{
    public enum Clipping
    {
        None = 0,
        TextureMask = 1,
        SoftClip = 3,
        ConstrainButDontClip = 4,
    }
}
