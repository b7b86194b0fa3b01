// Stand-in for NGUI's UIDragDropRoot (NGUI library, see README): the object dragged items are lifted
// under while they are dragged (the last enabled one).
using UnityEngine;

public class UIDragDropRoot : MonoBehaviour
{
    public static Transform root;

    void OnEnable() { root = transform; }

    void OnDisable() { if (root == transform) root = null; }
}
