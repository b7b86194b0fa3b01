/*
 * Passes an untyped object on to SetItemData, but only when it is a non-null ItemVo.
 */
using System;
using UnityEngine;

using Object = UnityEngine.Object;

public class BigSailItem : CommonItem
{
    public BigSailItem()
    {
    }

    public void OnSetItemData(object obj)
    {
        if (obj == null) return;
        ItemVo vo = obj as ItemVo;
        if (vo == null) return;

        this.SetItemData(vo,true);
    }
}
