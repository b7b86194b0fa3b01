using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The homestead screen's "my seeds" panel: the seeds in the bag, one button each under Grid (a
/// copy of the Item template), and a touch on one plants it in the plot the screen has selected.
/// </summary>
public class HouseSeeds : MonoBehaviour
{
    /// <summary>
    /// Item type of seeds in the bag (the bag's first tab).
    /// </summary>
    private const int SeedItemType = 8;

    private HouseUIModule houseUIModule;
    private UIGrid grid;
    private GameObject itemTemplate;
    private List<GameObject> items = new List<GameObject>();

    public void SetHouseUIModule(HouseUIModule module)
    {
        houseUIModule = module;
        grid = transform.Find("Grid").GetComponent<UIGrid>();
        itemTemplate = transform.Find("Item").gameObject;
        itemTemplate.SetActive(false);
        Messenger.AddListener(HouseEvent.refreshHouseSeeds, Refresh);
        Messenger.AddListener(BagEvent.Bag_UpdateList.ToString(), Refresh);
    }

    void OnDestroy()
    {
        if (houseUIModule != null)
        {
            Messenger.RemoveListener(HouseEvent.refreshHouseSeeds, Refresh);
            Messenger.RemoveListener(BagEvent.Bag_UpdateList.ToString(), Refresh);
        }
    }

    public void Show()
    {
        gameObject.SetActive(true);
        Refresh();
    }

    void Refresh()
    {
        if (!gameObject.activeSelf)
        {
            return;
        }
        for (int i = 0; i < items.Count; i++)
        {
            Destroy(items[i]);
        }
        items.Clear();
        List<ItemVo> seeds = GlobalData.ItemDataMng.GetItems(SeedItemType);
        for (int i = 0; i < seeds.Count; i++)
        {
            ItemVo seed = seeds[i];
            GameObject go = NGUITools.AddChild(grid.gameObject, itemTemplate);
            go.SetActive(true);
            go.name = seed.itemModelId.ToString();
            go.GetComponentInChildren<UILabel>().text = seed.name + " x" + seed.numb;
            UIEventListener.Get(go).onClick = OnSeedClick;
            items.Add(go);
        }
        grid.repositionNow = true;
    }

    void OnSeedClick(GameObject go)
    {
        int seedId = int.Parse(go.name);
        // The server numbers plots from 1, the panel from 0.
        HouseModel.Instance.CG_PLANT_SEED(houseUIModule.CurLocSelected + 1, seedId);
    }
}
