/*
 * Extends the shared item slot with a caption and an "already got" marker for an exchange gift.
 * SetData reads the output's first entry and its item to build a quality-coloured caption, then
 * fills the slot through the base SetItemData.
 */
using UnityEngine;
public class ExchangeGiftItem : CommonItem
{
    GameObject alreadyGetObj;
    UILabel infoLabel;
    /// <summary>
    /// This flag belongs to this class, so the base slot's lookups stay lazy and separate.
    /// </summary>
    private bool init = false;
    void Init()
    {
        if (init)
        {
            return;
        }
        init = true;
        infoLabel = transform.Find("Label").GetComponent<UILabel>();
        alreadyGetObj = transform.Find("AlreadyGet").gameObject;
    }

    public void ShowAlreadyGet()
    {
        Init();
        alreadyGetObj.SetActive(true);
    }
    public void HideAlreadyGet()
    {
        Init();
        alreadyGetObj.SetActive(false);
    }

    public void TurnToFront()
    {
        Init();
    }
    public void SetData(int outputId)
    {
        Init();
        OutputDataVO OutputDataVO = GlobalData.OutputDataMng.GetNewOutPut(outputId.ToString());
        if (OutputDataVO == null)
        {
            return;
        }
        OutputDataBaseVO vo = OutputDataVO.NewOwnLists[0];
        ItemVo itemVo = GlobalData.ItemDataMng.GetItemData(vo.outputid);
        // The caption takes the form [color]name xN[-], where the color comes from the item's
        // quality. For example, a quality color, "Gem" and "5" give the name "Gem x5" in that
        // color.
        infoLabel.text = "[" + Assets.Scripts.utils.GameColorUtils.GetColorByQuality((byte)itemVo.quality) + "]" + itemVo.name + " x" + vo.Number + "[-]";
        // The base call looks the output up again to set the icon, the frame and the count label.
        SetItemData(outputId);
    }
}
