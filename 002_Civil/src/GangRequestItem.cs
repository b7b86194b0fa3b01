/*
 * Drives one row of the gang application list. It shows the applicant's icon, rank, VIP level,
 * level and up to three conquered-city icons, and sends accept or refuse for that applicant.
 * Initialize must run before OnSetItemData, because it caches the child widgets and wires the
 * buttons. OnSetItemData stores the applicant's Id in roleId, which both buttons and the character
 * click use.
 */
using System.Collections.Generic;
using UnityEngine;

public class GangRequestItem : WindowControl
{
    public GangRequestPanel gangRequestPanel;

    private UISprite spriteIcon;

    private UISprite textureRankIcon;

    private UILabel labelVIPLevel;

    private UILabel labelName;

    private UILabel labelLevel;
    
    private UIGrid conquarGrid;

    private GameObject characterBtn;

    private GameObject requestBtn;

    private GameObject refuseBtn;

    private UILabel labelAgree;

    private UILabel labelRefuse;

    private long roleId;

    /// <summary>
    /// Hidden template that is cloned into conquarGrid for each city icon.
    /// </summary>
    private GameObject conquarObj;

    /// <summary>
    /// Clones made for the current data. They are destroyed at the start of each SetConquarInfo, so
    /// rebinding a row does not stack icons.
    /// </summary>
    private List<GameObject> conquarObjList = new List<GameObject>();

    public override void Initialize()
    {
        spriteIcon = transform.FindChild("CharacterIcon").GetComponent<UISprite>();

        textureRankIcon = transform.FindChild("RankIcon").GetComponent<UISprite>();

        labelName = transform.FindChild("LabelName").GetComponent<UILabel>();

        labelLevel = transform.FindChild("LabelLevel").GetComponent<UILabel>();

        labelVIPLevel = transform.FindChild("LabelVIPLevel").GetComponent<UILabel>();

        // The row's own GameObject acts as the character button.
        characterBtn = gameObject;

        requestBtn = transform.FindChild("BtnAgree").gameObject;

        refuseBtn = transform.FindChild("BtnRefuse").gameObject;

        labelAgree = transform.Find("BtnAgree/Label").GetComponent<UILabel>();

        labelRefuse = transform.Find("BtnRefuse/Label").GetComponent<UILabel>();

        labelAgree.text = LS.Str("common_agree");

        labelRefuse.text = LS.Str("common_refuse");

        conquarObj = transform.FindChild("ConquarIcon").gameObject;

        conquarGrid = transform.FindChild("ConquarGrid").GetComponent<UIGrid>();

        conquarObj.SetActive(false);

        UIEventListener.Get(characterBtn).onClick = OnClickCharacterBtn;
        
        UIEventListener.Get(requestBtn).onClick = RequestBtnClick;

        UIEventListener.Get(refuseBtn).onClick = RefuseBtnClick;
    }

    private void RequestBtnClick(GameObject go)
    {
        // The second argument 1 accepts the applicant identified by roleId. RefuseBtnClick sends 0
        // for the same player.
        GangController.Instance.CG_HANDLE_APPLYES(roleId, 1);
    }

    private void RefuseBtnClick(GameObject go)
    {
        GangController.Instance.CG_HANDLE_APPLYES(roleId, 0);
    }

    public void OnSetItemData(object obj)
    {
        if (obj != null)
        {
            GangRequestVo gangMember = (obj as GangRequestVo);

            if (gangMember == null)
                return;

            // Players whose gang Job is gjHuiYuan get no accept or refuse buttons. Nothing in this
            // class shows them again once they are hidden.
            if (GlobalData.GangDataMng.GetGangInfo().Job == (int)GangJob.gjHuiYuan)
            {
                HideCntrolBtn();
            }

            spriteIcon.spriteName = Util.Instance.GetPlayerIcon(gangMember.Icon);
            
            // The rank icon comes from the qualifying tier for the applicant's score. Without a
            // match, the sprite keeps its previous name.
            Civil.Data.Conq.QualifyingVo qualifyVo = GlobalData.QualifyingMng.GetQualifyingVoByScore(gangMember.Score);
            if (qualifyVo != null)
            {
                textureRankIcon.spriteName = qualifyVo.Icon.ToString();
            }

            roleId = gangMember.Id;

            labelName.text = gangMember.Name;

            labelVIPLevel.text = LS.Str("gang_chengyunliebiao01") + gangMember.Vip;

            labelLevel.text = LS.Str("gang_chengyunliebiao02") + gangMember.Level;

            SetConquarInfo(gangMember);
        }
    }


    /// <summary>
    /// Rebuilds the city icons. It clears old clones and returns early on an empty list, leaving
    /// the grid's visibility unchanged; otherwise it shows at most three icons. For types [2, 4, 1,
    /// 3], only 2, 4 and 1 become icons, and any type outside 1 to 4 gets an empty sprite name.
    /// </summary>
    private void SetConquarInfo(GangRequestVo member)
    {
        for (int i = 0; i < conquarObjList.Count; ++i)
        {
            GameObject.Destroy(conquarObjList[i]);
        }

        conquarObjList.Clear();

        if (member.conquarCityTypes.Count == 0)
        {
            return;
        }

        conquarGrid.gameObject.SetActive(true);

        for (int city = 0; city < 3; ++city)
        {
            if (city < member.conquarCityTypes.Count)
            {
                GameObject obj = NGUITools.AddChild(conquarGrid.gameObject, conquarObj);

                obj.SetActive(true);

                conquarObjList.Add(obj);


                UISprite spirte = obj.GetComponent<UISprite>();

                int cityType = member.conquarCityTypes[city];

                switch (cityType)
                {
                    case 1:
                        spirte.spriteName = "icon_gonghui-huangcheng";
                        break;

                    case 2:
                        spirte.spriteName = "icon_gonghui-dacheng";
                        break;

                    case 3:
                        spirte.spriteName = "icon_gonghui-zhongcheng";
                        break;

                    case 4:
                        spirte.spriteName = "icon_gonghui-xiaocheng";
                        break;

                    default:
                        spirte.spriteName = string.Empty;
                        break;
                }
            }
        }

        // Asks the grid to lay out the new children on its next update.
        conquarGrid.repositionNow = true;
    }
    
    private void OnClickCharacterBtn(GameObject go)
    {
        // Opens the chat selection window parented to the request panel and passes the applicant's
        // id and displayed name.
        ChatSelectPanel chatSelectPanel = WindowStack.Instance.OpenWindow(WindowResId.ChatSelectPanel, gangRequestPanel) as ChatSelectPanel;

        if (chatSelectPanel != null)
        {
            chatSelectPanel.UpdataView(this.roleId, labelName.text, false, this.gangRequestPanel);
        }
    }

    private void HideCntrolBtn()
    {
        requestBtn.SetActive(false);

        refuseBtn.SetActive(false);
    }
}
