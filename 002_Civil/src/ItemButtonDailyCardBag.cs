/*
 * Shows the card bag button's hint when the MysteryCard function is open and a free diamond or
 * gold draw is ready. It rechecks on each CARD_FREE_DEAL event.
 */
using Civil.Data;
using UnityEngine;

public class ItemButtonDailyCardBag : BaseRedTips
{
    protected override void Awake()
    {
        base.Awake();
        Messenger.AddListener(CardSystemEvent.CARD_FREE_DEAL.ToString(), OnUpdateRedTips);
    }

    private bool IsOpen
    {
        get
        {
            // The open state is looked up until it becomes true, then the cached value is
            // returned.
            if (!isOpen)
            {
                isOpen = GlobalData.FunctionOpenVO.GetState(EFunctions.MysteryCard);
            }
            return isOpen;
        }
    }

    protected override void OnUpdateRedTips()
    {
        if (IsOpen)
        {
            // A draw type counts as ready when its timer is at or below zero and its count is
            // above zero. Either the diamond or the gold draw is enough.
            if ((GlobalData.PlayerVo.DiamondTime <= 0 && GlobalData.PlayerVo.DiamondCount > 0) ||
                (GlobalData.PlayerVo.GoldTime <= 0 && GlobalData.PlayerVo.GoldCount > 0))
            {
                goHint.SetActive(true);
                return;
            }
        }
        goHint.SetActive(false);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Messenger.RemoveListener(CardSystemEvent.CARD_FREE_DEAL.ToString(), OnUpdateRedTips);
    }
}
