using Assets.Scripts.utils;
using Civil.Data.Conq;
using UnityEngine;

public class FriendIntroduceControl : BaseCustomItem
{
    private UISprite icon;
    private UISprite background;
    private UISprite spriteVip;
    private UISprite rankIcon;
    private UIButton addBtn;
    private UILabel nameLabel;
    private UILabel vipLabel;
    private UILabel levelLabel;
    private UILabel labelAdd;

    private FriendItemData itemData;

    public FriendItemData ItemData
    {
        get { return itemData; }
    }

    protected override void Awake()
    {
        base.Awake();
        background = transform.FindChild("Background").GetComponent<UISprite>();
        icon = transform.FindChild("PlayerSprite").GetComponent<UISprite>();
        nameLabel = transform.FindChild("Sprite_Name/NameLabel").GetComponent<UILabel>();
        vipLabel = transform.FindChild("Sprite_Vip/VipLabel").GetComponent<UILabel>();
        levelLabel = transform.FindChild("Sprite_Level/NameLabel").GetComponent<UILabel>();
        addBtn = transform.FindChild("AddButton").GetComponent<UIButton>();
        labelAdd = transform.FindChild("AddButton/Label").GetComponent<UILabel>();
        labelAdd.text = LS.Str("friend_introduce_add");
        spriteVip = transform.FindChild("Sprite_Vip").GetComponent<UISprite>();
        rankIcon = transform.FindChild("RankIcon").GetComponent<UISprite>();
        UIEventListener.Get(addBtn.gameObject).onClick += OnClickAddFriend;
    }

    private void OnClickAddFriend(GameObject go)
    {
        if (itemData != null)
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            FriendController.Instance.CG_FRIEND_ADD(itemData.PlayerId);
        }
    }

    public override void OnSetItemData(int index, object obj)
    {
        FriendItemData data = (FriendItemData)obj;
        if (obj == null)
        {
            return;
        }
        base.OnSetItemData(index, obj);
        icon.spriteName = Util.Instance.GetPlayerIcon(data.Icon);
        itemData = data;
        nameLabel.text = data.PlayerName;
        levelLabel.text = LS.Str("tongyidengjixianshi") + data.Level;
        vipLabel.text = "" + data.VipLevel;

        QualifyingVo vo = GlobalData.QualifyingMng.GetVoById(data.RankId);
        if (vo != null)
        {
            rankIcon.spriteName = vo.Icon.ToString();
        }
        else
        {
            rankIcon.spriteName = "713001";
        }

        bool isOnline = data.OnLineState == 1;
        if (isOnline)
        {
            background.color = Color.black;
            icon.color = Color.black;
            nameLabel.color = Color.gray;
            levelLabel.color = Color.gray;
            rankIcon.color = Color.black;
            vipLabel.color = Color.black;
            spriteVip.color = Color.black;
        }
        else
        {
            background.color = Color.white;
            icon.color = Color.white;
            nameLabel.color = GameColorUtils.WhiteColor;
            levelLabel.color = Color.white;
            rankIcon.color = Color.white;
            vipLabel.color = Color.white;
            spriteVip.color = Color.white;
        }
    }

    private void UpdateButton(UIButton btn, bool enable)
    {
        btn.enabled = enable;
        btn.transform.FindChild("Background").GetComponent<UISprite>().color = enable ? Color.white : Color.black;
        btn.transform.FindChild("Label").GetComponent<UILabel>().color = enable ? Color.white : Color.gray;
    }
}
