using System.Collections.Generic;

/// <summary>
/// The rune button's red dot: shown while an open, empty slot of the rune array could take a rune
/// the bag holds.
/// </summary>
public class RedTipsStoneMatrix : BaseRedTips
{
    protected override void Awake()
    {
        base.Awake();
        Messenger.AddListener(StoneMatrixEvent.UpdateRedTips, OnUpdateRedTips);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Messenger.RemoveListener(StoneMatrixEvent.UpdateRedTips, OnUpdateRedTips);
    }

    protected override void OnUpdateRedTips()
    {
        isOpen = isOpen || GlobalData.FunctionOpenVO.GetState(Civil.Data.EFunctions.StoneMatrix);
        goHint.SetActive(isOpen && CanFillASlot());
    }

    private bool CanFillASlot()
    {
        listRune[] runes = GlobalData.StoneDataMng.GetMainInfo();
        if (runes == null)
        {
            return false;
        }
        // The kinds of rune the bag holds (bag type 13; the nameless stone 500001 is none).
        HashSet<int> kinds = new HashSet<int>();
        foreach (ItemVo item in GlobalData.ItemDataMng.GetItems(new List<int> { 13 }))
        {
            if (item.itemModelId == 500001)
            {
                continue;
            }
            Law_stone_attrData data = GlobalData.StoneDataMng.GetData(item.itemModelId);
            if (data != null && item.numb > 0)
            {
                kinds.Add(data.runeType);
            }
        }
        // Slots are numbered over the array: 3 of kind 0, then 6 of kind 1, then 9 of kind 2.
        int[] first = { 0, 3, 9 };
        foreach (listRune rune in runes)
        {
            if (rune == null || rune.equipList == null || !kinds.Contains(rune.runeType) || rune.runeType > 2)
            {
                continue;
            }
            for (int i = 0; i < rune.equipList.Length; i++)
            {
                int needLevel = GlobalData.StoneDataMng.OpenLevel(first[rune.runeType] + i);
                if (rune.equipList[i].itemId == 0 && needLevel >= 0 && needLevel <= GlobalData.PlayerVo.Level)
                {
                    return true;
                }
            }
        }
        return false;
    }
}
