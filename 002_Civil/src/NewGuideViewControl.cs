/*
 * Puts guide targets on the Guide layer and waits for the player to click them or finish dragging
 * them. Then it restores the saved layer and tells ParPanel the step is finished. Click targets
 * are registered at once, while a drag target is registered on the second CopyDragObject call.
 * Each handler removes its own listener, so it fires once. One lastLayer is shared, so each
 * restore uses the layer saved by the latest copy call.
 */
using System.Collections.Generic;
using UnityEngine;

public class NewGuideViewControl : MonoBehaviour
{
    private int lastLayer;
    /// <summary>
    /// Counts CopyDragObject calls; the drag-end listener is attached when the count reaches
    /// exactly 2.
    /// </summary>
    private int index;
    public GuidePanel ParPanel;
    private List<GameObject> targetsList = new List<GameObject>();

    public void CopyDragObject(Transform tageTransform,bool isFree)
    {
        if (tageTransform == null || tageTransform.gameObject == null)
        {
            return;
        }
        this.lastLayer = tageTransform.gameObject.layer;
        if(!isFree)
        {
            NGUITools.SetLayer(tageTransform.gameObject, UnityEngine.LayerMask.NameToLayer("Guide"));
        }
          
        this.index++;
        if (this.index == 2)
        {
            this.CopyDragEndObjects(tageTransform);
        }
    }

    public void CopyClickObject(Transform tageTransform,bool isFree)
    {
        if (tageTransform == null || tageTransform.gameObject == null)
        {
            return;
        }
        this.lastLayer = tageTransform.gameObject.layer;
        // Registering a click target first detaches the listeners from every earlier target and
        // empties the list, so one click target is active at a time.
        this.CancelAddlistener(null);
        if (!isFree)
        {
            NGUITools.SetLayer(tageTransform.gameObject, UnityEngine.LayerMask.NameToLayer("Guide"));
        }
        this.targetsList.Add(tageTransform.gameObject);

        // Removing before adding leaves a single handler even after repeated registration.
        UIEventListener.Get(tageTransform.gameObject).onClick -= this.OnClick;
        UIEventListener.Get(tageTransform.gameObject).onClick += this.OnClick;

    }

    private void OnClick(GameObject go)
    {
        UIEventListener.Get(go).onClick -= this.OnClick;
        this.targetsList.Remove(go);
        NGUITools.SetLayer(go, this.lastLayer);
        this.ParPanel.OnFinishNewGuideStep();
    }
    #region DragEnd
    public void CopyDragEndObjects(Transform target)
    {
        // The layer is not saved when the target is already on Guide, so the restore uses the
        // layer saved earlier.
        if (target.gameObject.layer != UnityEngine.LayerMask.NameToLayer("Guide"))
        {
            this.lastLayer = target.gameObject.layer;
        }
        NGUITools.SetLayer(target.gameObject, UnityEngine.LayerMask.NameToLayer("Guide"));
        this.targetsList.Add(target.gameObject);
        UIEventListener.Get(target.gameObject).onDragEnd -= this.OnDragEnd;
        UIEventListener.Get(target.gameObject).onDragEnd += this.OnDragEnd;
    }

    private void OnDragEnd(GameObject go)
    {
        UIEventListener.Get(go).onDragEnd -= this.OnDragEnd;
        this.targetsList.Remove(go);
        NGUITools.SetLayer(go, this.lastLayer);
        this.ParPanel.OnFinishNewGuideStep();
    }
    #endregion

    public void UnLock(GameObject go) {
        // Drops only the click listener and restores lastLayer; the object stays in targetsList.
        UIEventListener.Get(go).onClick -= this.OnClick;
        NGUITools.SetLayer(go, this.lastLayer);
    }
    private void CancelAddlistener(Transform target)
    {
       
        int i = targetsList.Count;
        for (int j = 0; j < i; j++)
        {
            if (targetsList[j] != null)
            {
                UIEventListener.Get(targetsList[j]).onClick -= this.OnClick;
                UIEventListener.Get(targetsList[j]).onDragEnd -= this.OnDragEnd;
            }
        }
        targetsList.Clear();
    }
}
