/*
 * Binds one gang shop entry to its widgets: price in gang coin, item name and icon, and whether
 * the gang's level allows buying. OnCreate is guarded by the init flag, so calling it from both
 * Awake and OnSetItemData caches the children only once. The buy button sends the entry's id to
 * the server, and isThisItem lets the shop panel find this row by that id.
 */
using System;
using UnityEngine;

/// <summary>
/// 工会商店物品 
/// </summary>
public class GangShopItem : CommonItem
{
    private UILabel labelMoney;

    private GameObject maskGo;

    private GameObject tipGo;

    private Gang_shopData voData;

    private short id;

    private UIButton buyBtn;

    private UILabel btnLabel;

    private UILabel tipLabel;

    private GameObject itemObj;

    private UILabel labelName;

    private bool init;

    void Awake()
    {
        OnCreate();
    }

    public void OnCreate()
    {
        if (init)
        {
            return;
        }

        init = true;

        labelMoney = transform.FindChild("LabelMoney").GetComponent<UILabel>();

        buyBtn = transform.FindChild("LevelUpBtn").GetComponent<UIButton>();

        btnLabel = transform.FindChild("LevelUpBtn/Tip3Label").GetComponent<UILabel>();

        tipLabel = transform.FindChild("LabelTip").GetComponent<UILabel>();

        labelName = transform.FindChild("LabelName").GetComponent<UILabel>();

        itemObj = transform.Find("CommonItem").gameObject;

        btnLabel.text = LS.Str("common_buy");

        EventDelegate.Add(buyBtn.onClick, clickHandler);

    }
    

    public bool isThisItem(short goodId)
    {
        if(id == goodId)
        {
            return true;
        }
       
        return false;
    }

    public void ShowSuccessTip()
    {
        MoveUpTip.Show(buyBtn.gameObject, itemObj, string.Empty);
    }
    
    public void OnSetItemData(Gang_shopData vo)
    {
        OnCreate();

        voData = vo;

        // The id is narrowed to short, the type that CG_GANG_BUY and isThisItem use.
        id = (short)vo.id;
   
        labelMoney.text = vo.gang_coin.ToString();

        OutputDataVO outputDataVO = GlobalData.OutputDataMng.GetNewOutPut(vo.output_id.ToString());

        if (outputDataVO != null)
        {
            // The name comes from the first output entry's item. A failed lookup is only logged,
            // and the name label keeps its previous text.
            OutputDataBaseVO baseData = outputDataVO.NewOwnLists[0];

            try
            {
                ItemVo itemVo = GlobalData.ItemDataMng.GetItemData(baseData.outputid);

                labelName.text = itemVo.name;
            }
            catch (Exception e)
            {
                Debug.Log(e.Message);
            }
        }

        SetItemData(vo.output_id);

        RefreshIsOpen();
    }

    /// <summary>
    /// Example: with gang level 3 and gang_level 5, the buy button is hidden and the tip is
    /// formatted with 5. At level 5 or higher, the button shows instead.
    /// </summary>
    public void RefreshIsOpen()
    {
        GangMyVo gangVo = GlobalData.GangDataMng.GetGangInfo();

        int gangLevel = gangVo.Level;

        if (gangLevel >= voData.gang_level)
        {
            buyBtn.gameObject.SetActive(true);
            
            tipLabel.gameObject.SetActive(false);
        }

        else
        {
			
            buyBtn.gameObject.SetActive(false);

            tipLabel.gameObject.SetActive(true);

            tipLabel.text = string.Format(LS.Str("gang_jijikaifang"),voData.gang_level);
        }
    }

    private void clickHandler()
    {
        GangController.Instance.CG_GANG_BUY(id);

    }

}
