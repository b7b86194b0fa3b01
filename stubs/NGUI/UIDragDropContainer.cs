// Stand-in for NGUI's UIDragDropContainer (NGUI library, see README): a surface dragged items can be
// dropped on; they go under reparentTarget, or under the container itself.
using UnityEngine;

public class UIDragDropContainer : MonoBehaviour
{
    public Transform reparentTarget;
}
