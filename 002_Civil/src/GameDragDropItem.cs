/*
 * NGUI drag-and-drop item adapted for the battle lineup. With cloneOnDrag set, starting a drag
 * enables the "Collider" object under the grandparent and clones the item under the same parent.
 * The clone's sprite and label depths are raised by 50 and the touch's dragged object is handed to
 * it. On release the clone reads its own name as the strategos index and the drop surface name as
 * the position, reports both to ParControl, then destroys itself. Without cloning, the item
 * follows the usual NGUI path: it moves under a drop container or goes back to its old parent.
 */
using UnityEngine;

// ReSharper disable once CheckNamespace
// ReSharper disable once InconsistentNaming
public class GameDragDropItem : UIDragDropItem
{
    /// <summary>
    /// Panel that receives (strategosIndex, posType) when a cloned drag is released.
    /// </summary>
    public BattleLineupPanel ParControl;
    private Transform trans_collider;

    protected override void StartDragging()
    {
        if (!mDragging)
        {
            // Create the clone
            if (cloneOnDrag)
            {
                if (trans_collider == null)
                {
                    // Found once through the grandparent and cached. It is a drop surface while
                    // dragging, and dropping on it reports position -1.
                    trans_collider = transform.parent.parent.Find("Collider");
                }
                NGUITools.SetActive(trans_collider.gameObject, true);

                //clone
                var go = NGUITools.AddChild(transform.parent.gameObject, gameObject);
                // Keeps the original name because the release handler parses it as the strategos
                // index.
                go.name = gameObject.name;
                go.transform.localPosition = transform.localPosition;
                go.transform.localRotation = transform.localRotation;
                go.transform.localScale = transform.localScale;

                var depthSpriteList = go.GetComponentsInChildren<UISprite>();
                for (int i = 0, imax = depthSpriteList.Length; i < imax; i++)
                {
                    var sp = depthSpriteList[i];
                    // Raises sprite and label depths by 50 so the clone draws above the list it
                    // came from.
                    sp.depth += 50;
                }

                var labelList = go.GetComponentsInChildren<UILabel>();
                for (int i = 0, imax = labelList.Length; i < imax; i++)
                {
                    var label = labelList[i];
                    label.depth += 50;
                }

                // Sends the rest of this touch's drag events to the clone, so the original item
                // stays in place.
                UICamera.currentTouch.dragged = go;
                var dragItem = go.GetComponent<GameDragDropItem>();
                dragItem.mDragging = true;
                // Start runs before OnDragDropStart so the clone's cached references (transform,
                // button, collider, scroll view) are set before they are used.
                dragItem.Start();
                dragItem.OnDragDropStart();
            }
            else
            {
                mDragging = true;
                OnDragDropStart();
            }
        }
    }

    protected override void OnDragDropStart()
    {
        // Disable the drag scroll view
        if (mDragScrollView != null)
            mDragScrollView.enabled = false;

        // Disable the button that was being pressed and mark it as such
        if (mButton != null)
        {
            mButton.isEnabled = false;
        }
        else if (mCollider != null)
        {
            mCollider.enabled = false;
        }
        else if (mCollider2D != null)
        {
            mCollider2D.enabled = false;
        }

        mTouchID = UICamera.currentTouchID;
        mParent = mTrans.parent;
        mRoot = NGUITools.FindInParents<UIRoot>(mParent);
        // While dragging, the item sits under the shared drag root when there is one.
        if (UIDragDropRoot.root != null) mTrans.parent = UIDragDropRoot.root;

        var depth = mTrans.localPosition;
        // Clears z so the dragged item stays on the UI plane.
        depth.z = 0f;
        mTrans.localPosition = depth;

        var tp = GetComponent<TweenPosition>();
        // Disables position tweens and springs that would otherwise pull the item away from the
        // pointer.
        if (tp != null) tp.enabled = false;

        var sp = GetComponent<SpringPosition>();
        if (sp != null) sp.enabled = false;

        NGUITools.MarkParentAsChanged(gameObject);
    }

    protected override void OnDragDropRelease(GameObject surface)
    {
        if (!cloneOnDrag)
        {
            // int.MinValue marks that no touch owns this item.
            mTouchID = int.MinValue;

            // Re-enable the button
            if (mButton != null)
            {
                mButton.isEnabled = true;
            }
            else if (mCollider != null)
            {
                mCollider.enabled = true;
            }
            else if (mCollider2D != null)
            {
                mCollider2D.enabled = true;
            }

            // Is there a droppable container?
            var container = surface ? NGUITools.FindInParents<UIDragDropContainer>(surface) : null;

            if (container != null)
            {
                // Container found -- parent this object to the container
                mTrans.parent = container.reparentTarget != null ? container.reparentTarget : container.transform;
                var pos = mTrans.localPosition;
                pos.z = 0f;
                mTrans.localPosition = pos;
            }
            else
            {
                // No valid container found -- revert the item's parent
                mTrans.parent = mParent;
            }
            // Records the new parent so the next drag starts from it.
            mParent = mTrans.parent;

            // Re-enable the drag scroll view
            if (mDragScrollView != null)
                StartCoroutine(EnableDragScrollView());

            // Mark the parent (new or old) as having changed
            NGUITools.MarkParentAsChanged(gameObject);
            OnDragDropEnd();
        }
        else
        {
            // A release over no surface reports nothing, but the clone is still destroyed.
            if (surface != null)
            {
                if (surface.name.Equals("Collider"))
                {
                    int strategosIndex;
                    // If the name is not a number, TryParse leaves the index at 0.
                    int.TryParse(gameObject.name, out strategosIndex);
                    ParControl.OnDragDropCard(strategosIndex, -1);
                }
                else
                {
                    int strategosIndex;
                    int.TryParse(gameObject.name, out strategosIndex);

                    int posType;
                    // The surface name is read as the position slot.
                    int.TryParse(surface.name, out posType);
                    ParControl.OnDragDropCard(strategosIndex, posType);
                }

            }
            // The clone always removes itself after a release.
            NGUITools.Destroy(gameObject);
        }
    }
}
