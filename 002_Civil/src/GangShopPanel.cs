/*
 * Shows the gang shop: a rendered character model, a grid of GangShopItem rows built from the
 * gang_shop config table, and the gang's coin balance. Show sends CG_GET_SHOP and starts
 * UpdateItems, which waits one frame, builds the rows once and refreshes each row's buy
 * availability. ChangeShopCount and ChangeTipShow fill the coin label from GlobalData, and the
 * label stays empty until one of them runs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GangShopPanel : JallavanDialogBase
{
    private UILabel LabelTitle;

    private GameObject closeBtn;

    private UILabel labelShopCount;

    private CustomList customGrid;

    private GameObject item;

    private GameObject parent;

    private UIGrid parentGrid;

    private ReplaceWindowModel personModel;

    private List<GangShopItem> items = new List<GangShopItem>();

    protected override void Initialize()
    {
        base.Initialize();

        
        LabelTitle = transform.Find("CommonWindow/Label_Title").GetComponent<UILabel>();

        LabelTitle.text = LS.Str("gang_shop");

        closeBtn = transform.Find("CommonWindow/Button_Back").gameObject;
        
        item = transform.FindChild("item").gameObject;

        labelShopCount = transform.FindChild("LabelContribute").GetComponent<UILabel>();

        customGrid = transform.FindChild("Panel/table").GetComponent<CustomList>();

        parent = transform.FindChild("Panel/table").gameObject;

        parentGrid = parent.GetComponent<UIGrid>();

		labelShopCount.text = string.Empty;
		
        UITexture texture = transform.Find("ModelPanel/Texture").GetComponent<UITexture>();

        // Creates a 512 by 512 render model on the texture. Dispose removes it, so the two calls
        // must stay paired.
        personModel = WindowModelManager.GetInstance().AddModel<ReplaceWindowModel>(texture, 512, 512, 2);

        personModel.SetReplaceModelPath("Models/General/800004");

        WindowModelManager.GetInstance().StartRenderer(personModel);

        UIEventListener.Get(closeBtn).onClick = ClosePanel;
    }

    protected override void Dispose()
    {
        WindowModelManager.GetInstance().RemoveModel(personModel);
    }

    protected override void Show()
    {
        base.Show();

        AudioManager.Play(AudioEnum.Audio_Popup_Window);

        AudioManager.Play(AudioEnum.Audio_Open_GangShop);

        GangController.Instance.CG_GET_SHOP();

        StartCoroutine(UpdateItems());
    }

    /// <summary>
    /// After a purchase, refreshes the balance and shows the success tip on the first row whose id
    /// matches.
    /// </summary>
    public void ChangeTipShow(short goodId)
    {
        labelShopCount.text = GlobalData.GangDataMng.GetGangInfo().GangCoin.ToString();

        for(int i=0;i<items.Count;++i)
        {
            if(items[i].isThisItem(goodId))
            {
                items[i].ShowSuccessTip();
                break;
            }
        }
    }

    public void ChangeShopCount()
    {
        labelShopCount.text = GlobalData.GangDataMng.GetGangInfo().GangCoin.ToString();
    }

    IEnumerator UpdateItems()
    {
        // Builds the rows on the frame after Show rather than inside it.
        yield return null;

        InitItems();

        for (int i = 0; i < items.Count; ++i)
        {
            items[i].RefreshIsOpen();
        }
    }

    private void InitItems()
    {
        // Rows are created only on the first show. Later shows just rerun RefreshIsOpen, so gang
        // level changes still take effect.
        if (items.Count > 0)
        {
            return;
        }

        Dictionary<int, object> shopList = DATA.GetItemsByFilename("gang_shop") as Dictionary<int, object>;

        Dictionary<int, object>.Enumerator it = shopList.GetEnumerator();

        while (it.MoveNext())
        {
            // Each config value is cast to Gang_shopData, and the item template must carry a
            // GangShopItem component.
            Gang_shopData vo = (Gang_shopData)it.Current.Value;

            GameObject go = NGUITools.AddChild(parent, item);

            go.SetActive(true);

            GangShopItem script = go.GetComponent<GangShopItem>();


            script.OnSetItemData(vo);

            items.Add(script);
        }

        parentGrid.repositionNow = true;
    }
    

    private void ClosePanel(GameObject go)
    {
        // Stops the shop sound started in Show before closing.
        AudioManager.Stop(AudioEnum.Audio_Open_GangShop);

        Close();
    }
}
