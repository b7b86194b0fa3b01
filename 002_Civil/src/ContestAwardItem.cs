/*
 * Shows one reward tier row: a description label, a gold limit label and reward icons generated
 * from an output id. SetAwardData fills the labels and replaces any previously generated reward
 * object, so one row can be refreshed in place.
 */
using UnityEngine;

public class ContestAwardItem : WindowControl
{
    private GameObject itemObject = null;
    private GameObject awardContainer = null;
    private UILabel lblRank = null;
    private UILabel lblUpperLimit = null;

    private ContestAwardData itemData = null;

    public override void Initialize()
    {
        awardContainer = transform.Find("AwardObj/ContainerObj").gameObject;
        lblRank = transform.Find("LabelRank").GetComponent<UILabel>();
        lblUpperLimit = transform.Find("LabelUpperLimit").GetComponent<UILabel>();
    }

    public void SetAwardData(ContestAwardData data)
    {
        if (data == null)
        {
            return;
        }
        itemData = data;
        lblRank.text = itemData.desc;
        lblUpperLimit.text = itemData.limtGold.ToString();
        GetAwardList(itemData.outPutId);
    }

    private void GetAwardList(int outPutId)
    {

        // The reward object from the previous SetAwardData call is removed first, so repeated
        // refreshes don't pile objects up in the container.
        if (itemObject != null)
        {
            GameObjectUtility.DestoryGameObject(itemObject, false);
        }

        itemObject = OutputManager.Instance.CreatCenterInstancesByOutputId(awardContainer.transform, outPutId.ToString(), true, true, 110, 110, 5);
    }
}
