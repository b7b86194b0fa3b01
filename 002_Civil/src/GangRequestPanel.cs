/*
 * Lists pending applications to join the gang. Show sends CG_GET_APPLYES, SetRequesetVO turns the
 * reply into GangRequestVo entries, and OnRequestView binds them to GangRequestItem rows through
 * InitItem. Both SetRequesetVO and DelRequestList set the gang's HasApply flag to whether any
 * application remains.
 */
using System.Collections.Generic;
using UnityEngine;
using Net.Package;

public class GangRequestPanel : JallavanDialogBase
{
    UILabel labelTitle;

    UIButton closeBtn;

    CustomItemList customList;

    GameObject prefab;

    private List<object> ItemDataList = new List<object>();

    /// <summary>
    /// Current applications: SetRequesetVO replaces them and DelRequestList removes handled
    /// players.
    /// </summary>
    private List<GangRequestVo> requestList = new List<GangRequestVo>();

    protected override void Initialize()
    {
        base.Initialize();

        labelTitle = Find("Label_Title") as UILabel;

        labelTitle.text = LS.Str("gang_gonghuishenqing");

        closeBtn = Find("Button_Back") as UIButton;

        customList = transform.FindChild("Panel").GetComponent<CustomItemList>();

        prefab = transform.FindChild("item").gameObject;

        UIEventListener.Get(closeBtn.gameObject).onClick = Close;
    }

    protected override void Show()
    {
        base.Show();

        AudioManager.Play(AudioEnum.Audio_Popup_Window);

        GangController.Instance.CG_GET_APPLYES();
    }

    public void OnRequestView()
    {
        List<object> dataList = CommonUtil.GetList(requestList);

        customList.SetItemData(dataList, prefab, InitItem);
    }

    /// <summary>
    /// Called by CustomItemList for each row. It wraps the row in GangRequestItem, initializes it,
    /// then gives it this panel and its data.
    /// </summary>
    private void InitItem(GameObject obj, object data)
    {
        GangRequestItem gangRequestItem = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<GangRequestItem>(obj);

        gangRequestItem.Initialize();

        if (gangRequestItem != null)
        {
            gangRequestItem.gangRequestPanel = this;

            gangRequestItem.OnSetItemData(data);
        }
    }

    public List<GangRequestVo> SetRequesetVO(C2035_GC_GET_APPLYES value)
    {
        // Clears old entries first, so a null applyList leaves the list empty and HasApply false.
        // The return value is the panel's own list.
        requestList.Clear();

        listApply[] arrayApply = value.applyList;

        if (arrayApply != null)
        {
            foreach (var apply in arrayApply)
            {
                GangRequestVo gangRequestVo = new GangRequestVo();

                gangRequestVo.Id = apply.playerId;

                gangRequestVo.Name = apply.name;

                gangRequestVo.Power = apply.sword;

                gangRequestVo.Level = apply.level;

                gangRequestVo.Icon = apply.iconId;

                gangRequestVo.Vip = apply.vipLevel;

                gangRequestVo.Score = apply.score;

                GlobalData.GangDataMng.SetConquarType(gangRequestVo.conquarCityTypes,apply.playerCityList);

                requestList.Add(gangRequestVo);
            }
        }

        GlobalData.GangDataMng.GetGangInfo().HasApply = requestList.Count>0?true:false;

        return requestList;

    }

    /// <summary>
    /// Removes every entry with the player's id. The index advances only when nothing is removed,
    /// so adjacent duplicates are not skipped. It does not redraw; OnRequestView has to run for the
    /// rows to change.
    /// </summary>
    public void DelRequestList(long playerId)
    {
        for (int i = 0; i < requestList.Count; )
        {
            GangRequestVo gangRequestVo = requestList[i];

            if (gangRequestVo != null && gangRequestVo.Id == playerId)
            {
                requestList.RemoveAt(i);
            }

            else
            {
                ++i;
            }
        }

        GlobalData.GangDataMng.GetGangInfo().HasApply = requestList.Count > 0 ? true : false;
    }
}
