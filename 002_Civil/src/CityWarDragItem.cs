/*
 * Drag item for city war slots. In cloning mode it drags a raised copy, then on release reports
 * the source and target slot numbers through RESET_POSITION and destroys the copy. Otherwise it
 * follows NGUI's usual drag-drop reparenting. Both the items and the drop surfaces must be named
 * with integers, because the names are parsed into those numbers.
 */
using UnityEngine;
public class CityWarDragItem : UIDragDropItem
{
    private Transform trans_collider;
    protected override void StartDragging()
    {
        if (!mDragging)
        {
            if (cloneOnDrag)
            {
                if (trans_collider == null)
                {
                    // The Collider object is looked up once from the grandparent and cached; it is
                    // shown during the drag so that a drop outside any slot lands on it.
                    trans_collider = transform.parent.parent.Find("Collider");
                }
                NGUITools.SetActive(trans_collider.gameObject, true);
                GameObject clone = NGUITools.AddChild(transform.parent.gameObject, gameObject);
                clone.name = gameObject.name;
                clone.transform.localPosition = transform.localPosition;
                clone.transform.localRotation = transform.localRotation;
                clone.transform.localScale = transform.localScale;

                UISprite[] spritesIter = clone.GetComponentsInChildren<UISprite>();
                for (int i = 0, imax = spritesIter.Length; i < imax; i++)
                {
                    UISprite widget = spritesIter[i];
                    // Adding 50 to the depth draws the copy above the original widgets.
                    widget.depth = widget.depth + 50;
                }

                UILabel[] lableList = clone.GetComponentsInChildren<UILabel>();
                for (int i = 0, imax = lableList.Length; i < imax; i++)
                {
                    UILabel widget = lableList[i];
                    widget.depth = widget.depth + 50;
                }

                // The current touch now drags the clone, while the original stays in place.
                UICamera.currentTouch.dragged = clone;

                CityWarDragItem item = clone.GetComponent<CityWarDragItem>();
                item.mDragging = true;
                // Start runs first so the clone's cached references are set before OnDragDropStart
                // uses them.
                item.Start();
                item.OnDragDropStart();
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
        // If the scroll view is still active, stop it
        if (mDragScrollView != null)
        {
            mDragScrollView.enabled = false;
        }

        // If the button is still enabled, disable it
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

        if (UIDragDropRoot.root != null)
        {
            // While dragging, the item is parented under the drag-drop root when one exists, so it
            // moves free of its original parent.
            mTrans.parent = UIDragDropRoot.root;
        }

        Vector3 pos = mTrans.localPosition;
        // z is zeroed to keep the item on the UI plane.
        pos.z = 0f;
        mTrans.localPosition = pos;

        // Disable the spring movement
        TweenPosition tp = GetComponent<TweenPosition>();

        if (tp != null)
        {
            tp.enabled = false;
        }

        SpringPosition sp = GetComponent<SpringPosition>();

        if (sp != null)
        {
            sp.enabled = false;
        }

        NGUITools.MarkParentAsChanged(gameObject);
    }

    protected override void OnDragDropRelease(GameObject surface)
    {
        if (!cloneOnDrag)
        {
            // Releases the touch this item was tracking.
            mTouchID = int.MinValue;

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
            UIDragDropContainer container = surface ? NGUITools.FindInParents<UIDragDropContainer>(surface) : null;

            // A drop on a container reparents the item to that container's target; otherwise the
            // item returns to its original parent.
            if (container != null)
            {
                mTrans.parent = (container.reparentTarget != null) ? container.reparentTarget : container.transform;
                Vector3 pos = mTrans.localPosition;
                pos.z = 0f;
                mTrans.localPosition = pos;
            }
            else
            {
                mTrans.parent = mParent;
            }

            mParent = mTrans.parent;

            if (mDragScrollView != null)
            {
                StartCoroutine(EnableDragScrollView());
            }

            NGUITools.MarkParentAsChanged(gameObject);
            OnDragDropEnd();
        }
        else
        {
            // A drop on the Collider reports -1 as the target slot.
            if (surface.name.Equals("Collider"))
            {
                Messenger.Broadcast(CityWarEvent.RESET_POSITION.ToString(), int.Parse(gameObject.name), -1);
            }
            else
            {
                Messenger.Broadcast(CityWarEvent.RESET_POSITION.ToString(), int.Parse(gameObject.name), int.Parse(surface.name));
            }
            // The copy is destroyed after reporting, and the RESET_POSITION listeners handle the
            // real items.
            NGUITools.Destroy(gameObject);
        }
    }
}
