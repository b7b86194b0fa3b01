/*
 * Dialog that lists strategos entries to choose from. Initialize loads the list item prefab asset,
 * holds a reference on it until Dispose, and listens for the selection broadcast from the item
 * controls, so picking an entry closes the panel. UpdateStrategos narrows the owned entries to the
 * given ids and passes them to InitStrategosList. InitStrategosList either refreshes the existing
 * rows or builds the list from a new copy of the prefab with the item control added.
 */
using UnityEngine;
using System.Collections.Generic;

// ReSharper disable once CheckNamespace
// ReSharper disable once InconsistentNaming
public class StrategosSelectPanel : JallavanDialogBase
{
    private GameObject StrategosItem;
    private CustomList strategosCustomList;
    private Asset itemAsset;

    protected override void Initialize()
    {
        base.Initialize();
        allowMaskClick = true;
        strategosCustomList = Find("ScrollViewContent") as CustomList;
        itemAsset = SingletonMono<AssetLoader>.Instance.SyncLoad("UI/Strategos/StrategosItemLineup");
        // The reference taken here is released in Dispose.
        itemAsset.AddRef();
        StrategosItem = itemAsset.mainObject as GameObject;
        Messenger.AddListener(BattleLineupEvent.se_selected_strategos.ToString(), ChangeStrategos);
    }

    private void ChangeStrategos()
    {
        Close();
    }

    public void UpdateStrategos(List<int> listStrategos)
    {
        AudioManager.Play(AudioEnum.Audio_Tips_Window);   
        var list = new List<object>() ;
        var strategosVOList = GlobalData.Strategosvo.GetHasStrategosVOs();
        for (int i = 0, imax = strategosVOList.Count; i < imax; i++)
        {
            var item = strategosVOList[i] as Civil.Data.Strategos.StrategosItemVO;
            // Keeps the order of the owned list, not the order of listStrategos; ids that are not
            // owned are dropped.
            if (listStrategos.Contains(item.StrategosId))
            {
                list.Add(GlobalData.Strategosvo.GetStrategosById(item.StrategosId));
            }
        }
        InitStrategosList(list);
    }

    public void InitStrategosList(List<object> showStrategosList = null)
    {
        // Does nothing while the list is inactive in the hierarchy.
        if (!strategosCustomList.gameObject.activeInHierarchy) return;
        var canSelectList = showStrategosList ?? GlobalData.Strategosvo.GetHasStrategosVOs();
        // Compares against the total owned count, not the filtered list. With 5 rows already built
        // and 5 owned entries, a 2-entry filter still goes through UpdateData.
        if (strategosCustomList.GetDataLength() >= GlobalData.Strategosvo.GetHasStrategosVOs().Count)
        {
            strategosCustomList.UpdateData(canSelectList);
        }
        else
        {
            var go = Object.Instantiate(StrategosItem) as GameObject;
            // Adds the item control only if the prefab copy does not already have one.
            NGUITools.AddMissingComponent<BattleLineupStrategosItemControl>(go);
            strategosCustomList.SetData(canSelectList, go);
            var itemList = strategosCustomList.GetItemList();
        }
    }

    protected override void Dispose()
    {
        base.Dispose();
        if (itemAsset != null)
        {
            itemAsset.ReleaseRef();
            itemAsset = null;
        }
        // Paired with the AddListener call in Initialize.
        Messenger.RemoveListener(BattleLineupEvent.se_selected_strategos.ToString(), ChangeStrategos);
    }
}
