using Civil.Data.Conq;
using UnityEngine;

public class FriendInviteItemControl : BaseCustomItem
{
    private UISprite icon;
    private UIButton refuseBtn;
    private UIButton addButton;
    private UILabel nameLabel;
    private UILabel labelRefuse;
    private UILabel labelAceept;
    private UILabel sexLabel;
    private UILabel labelInfo;
    private UILabel labelRefuseBtn;
    private UILabel labelAddBtn;
    private FriendInviteData inviteData;


    protected override void Awake()
    {
        base.Awake();
        icon = transform.FindChild("PlayerSprite").GetComponent<UISprite>();
        addButton = transform.FindChild("Button_Accept").GetComponent<UIButton>();
        refuseBtn = transform.FindChild("Button_Refuse").GetComponent<UIButton>();
        labelInfo = transform.FindChild("Label_Info").GetComponent<UILabel>();
        labelInfo.text = LS.Str("ex_friend_invit");
        nameLabel = transform.FindChild("NameLabel").GetComponent<UILabel>();
        labelRefuse = transform.Find("Button_Refuse/Label").GetComponent<UILabel>();
        labelAceept = transform.FindChild("Button_Accept/Label").GetComponent<UILabel>();
        labelRefuseBtn = refuseBtn.transform.FindChild("Label").GetComponent<UILabel>();
        labelAddBtn = addButton.transform.FindChild("Label").GetComponent<UILabel>();
        labelRefuseBtn.text = LS.Str("file_cs_GameLabelConstant_26");
        labelAceept.text = LS.Str("friend_invite_aceept");
        labelRefuse.text = LS.Str("friend_invite_refused");
        labelAddBtn.text =  LS.Str("common_agree");
        UIEventListener.Get(refuseBtn.gameObject).onClick += OnClickRefuse;
        UIEventListener.Get(addButton.gameObject).onClick += OnClickAdd;
    }

    private void OnClickAdd(GameObject go)
    {
        if (inviteData != null)
        {
            FriendController.Instance.CG_FRIEND_ADD_AGREE(inviteData.PlayerId);
        }
    }

    private void OnClickRefuse(GameObject go)
    {
        if (inviteData != null)
        {
            FriendController.Instance.CG_FRIEND_ADD_REFUSE(inviteData.PlayerId);
        }
    }

    public override void OnSetItemData(int index, object obj)
    {
        base.OnSetItemData(index, obj);
        SetData((FriendInviteData)obj);
    }
    public void SetData(FriendInviteData itemVo)
    {
        if (inviteData == itemVo || itemVo == null)
        {
            return;
        }
        inviteData = itemVo;
        nameLabel.text = itemVo.PlayerName;
        icon.spriteName = Util.Instance.GetPlayerIcon(itemVo.Icon);
    }
}
