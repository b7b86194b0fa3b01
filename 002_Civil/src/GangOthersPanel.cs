/*
 * Keeps a client-side list of other gangs and shows it in a scrolling list sorted by level.
 * SetGangListData replaces the list from a server packet, and NewGang and OtherGangDissMiss add or
 * remove single gangs. ShowOther copies the list into the object list that CustomItemList renders
 * through GangList.SetItem. Show asks GangController for the full list, but SetGangListData does
 * not redraw, so ShowOther has to run after it for the reply to appear.
 */
using System; 
using System.Collections.Generic; 
using UnityEngine; 
using Civil.Data.Conq; 

public class GangOthersPanel : JallavanDialogBase
{
    UILabel labelTitle;

    GameObject closeBtn;

    private CustomItemList custList;

    private GameObject gangItemPrefab;

    /// <summary>
    /// Boxed copy of gangVoList, because CustomItemList takes a List&lt;object&gt;; it is cleared
    /// and refilled on every ShowOther.
    /// </summary>
    private List<object> gangDataList = new List<object>();

    private List<GangVo> gangVoList = new List<GangVo>();

    protected override void Initialize()
    {
        base.Initialize();

        labelTitle = Find("Label_Title") as UILabel;

        closeBtn = Find("Button_Back") as GameObject;

        gangItemPrefab = Find("item") as GameObject;

        custList = Find("CustomItemList") as CustomItemList;

        labelTitle.text = LS.Str("gang_othergang");

        UIEventListener.Get(closeBtn).onClick = Close;
    }

    protected override void Show()
    {
        base.Show();

        AudioManager.Play(AudioEnum.Audio_Popup_Window);

        GangController.Instance.GC_OTHER_GANGS();
    }

    /// <summary>
    /// Adds a gang pushed by the server unless one with the same Id is already stored, then
    /// redraws. A duplicate still triggers the redraw, and null or non-GangVo data is ignored.
    /// </summary>
    public void NewGang(object data)
    {
        if (data == null)
            return;

        GangVo gangData = data as GangVo;

        if (gangData == null)
        {
            return;
        }

        bool isExist = false;

        if (gangVoList != null)
        {
            for (int i = 0; i < gangVoList.Count; ++i)
            {
                if (gangVoList[i].Id == gangData.Id)
                {
                    isExist = true;

                    break;
                }
            }

            if (!isExist)
            {
                gangVoList.Add(gangData);
            }

            ShowOther();
        }
    }

    /// <summary>
    /// Removes only the first gang whose Id matches, and redraws even when nothing matched.
    /// </summary>
    public void OtherGangDissMiss(long gangId)
    {
        if (gangVoList != null)
        {
            GangVo gang;

            for (int i = 0, len = gangVoList.Count; i < len; ++i)
            {
                gang = gangVoList[i];

                if (gang != null && gang.Id == gangId)
                {
                    gangVoList.RemoveAt(i);

                    break;
                }
            }

            ShowOther();
        }
    }

    public void ShowOther()
    {
        // While the panel is hidden nothing is redrawn, but list changes are kept and appear on
        // the next ShowOther.
        if (!gameObject.activeInHierarchy)
            return;

        gangDataList.Clear();

        // sortlist is the same list object, so the sort reorders gangVoList itself.
        var sortlist = gangVoList;

        sortlist.Sort(delegate(GangVo x, GangVo y) {

            int tempValue = 0;

            if (x.Level > y.Level)
            {
                tempValue = 1;
            }

            else if (x.Level < y.Level)
            {
                tempValue = -1;
            }

            else
            {
                if (x.Id > y.Id)
                {
                    tempValue = 1;
                }

                else if (x.Id < y.Id)
                {
                    tempValue = -1;
                }

                else
                {
                    tempValue = 0;
                }
            }

            // Negating the ascending comparison gives descending order: a level 5 gang comes
            // before a level 3 one, and at equal level Id 20 comes before Id 7.
            return tempValue * -1;
        });

        foreach (var gang in sortlist)
        {
            gangDataList.Add(gang);
        }

        custList.SetItemData(gangDataList, gangItemPrefab, GangList.SetItem);
    }

    /// <summary>
    /// Replaces the stored gangs with the parsed packet entries without redrawing.
    /// </summary>
    public void SetGangListData(C2035_GC_OTHER_GANGS value)
    {
        listGang[] list = value.gangList;

        gangVoList.Clear();

        foreach (var gang in list)
        {
            gangVoList.Add(GangDataManager.parseGangVo(gang));
        }
    }
}
