using Assets.Scripts.utils;
using UnityEngine;

public class FriendItemControl : BaseCustomItem
{
    private UISprite icon;
    private UISprite selectedSp;
    private UISprite background;
    private UISprite spriteVip;
    private UISprite rankIcon;
    private UISprite givePower;
    private UILabel vipLabel;
    private UILabel nameLabel;
    private UILabel levelLabel;
    private GameObject givePowerBtn;
    private FriendItemData itemData;
    public static int selectedIndex = 0;
    public static FriendItemControl selectedObject;
    public Color labelNameColor;
    public Color labelLevelColor;

    public FriendItemData ItemData
    {
        get { return itemData; }
    }

    protected override void Awake()
    {
        base.Awake();
        background = transform.FindChild("Background").GetComponent<UISprite>();
        icon = transform.FindChild("PlayerSprite").GetComponent<UISprite>();
        selectedSp = transform.FindChild("SelectedSprite").GetComponent<UISprite>();
        spriteVip = transform.FindChild("Sprite_Vip").GetComponent<UISprite>();
        rankIcon = transform.FindChild("RankIcon").GetComponent<UISprite>();
        givePower = transform.FindChild("GivePower").GetComponent<UISprite>();
        nameLabel = transform.FindChild("Sprite_Name/NameLabel").GetComponent<UILabel>();
        vipLabel = transform.FindChild("Sprite_Vip/VipLabel").GetComponent<UILabel>();
        levelLabel = transform.FindChild("Sprite_Level/NameLabel").GetComponent<UILabel>();
        labelNameColor = nameLabel.color;
        labelLevelColor = levelLabel.color;
        givePowerBtn = transform.FindChild("GivePower").gameObject;
        SetGivePowerBtn(false);
        HideSelected();
        UIEventListener.Get(background.gameObject).onClick += OnClick;
        UIEventListener.Get(givePowerBtn).onClick = OnClickGivePowerBtn;
    }

    private void OnAdd()
    {
        if (itemData != null)
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
            FriendController.Instance.CG_FRIEND_ADD(itemData.PlayerId);
        }
    }

    private void OnClick(GameObject go)
    {
        Selected();
    }

    public void Selected()
    {
        selectedIndex = itemIndex;
        if (selectedObject != null)
            selectedObject.HideSelected();
        selectedObject = this;
        selectedSp.gameObject.SetActive(true);
    }

    public void HideSelected()
    {
        selectedSp.gameObject.SetActive(false);
    }

    public void SetGivePowerBtn(bool isTrue)
    {
        givePowerBtn.SetActive(isTrue);
    }

    public void OnClickGivePowerBtn(GameObject go)
    {
        FriendController.Instance.CG_FRIEND_GIVE_RATION(ItemData.PlayerId);
    }

    public override void OnSetItemData(int index, object obj)
    {
        if (obj == null) return;
        if (!(obj is FriendItemData))
        {
            return;
        }

        FriendItemData data = (FriendItemData) obj;
        base.OnSetItemData(index, obj);
        selectedSp.gameObject.SetActive(index == selectedIndex);
        if (index == selectedIndex)
        {
            selectedObject = this;
        }


        itemData = data;
        icon.spriteName = Util.Instance.GetPlayerIcon(data.Icon);
        Civil.Data.Conq.QualifyingVo vo = GlobalData.QualifyingMng.GetVoById(data.RankId);
        if (vo != null)
        {
            rankIcon.spriteName = vo.Icon.ToString();
        }
        else
        {
            rankIcon.spriteName = "713001";
        }
        nameLabel.text = data.PlayerName;
        levelLabel.text = LS.Str("tongyidengjixianshi") + data.Level;
        vipLabel.text = LS.Str("rankinglist_vip") + data.VipLevel;
        SetGivePowerBtn(!data.IsGive);

        bool isOnline = data.OnLineState == 1;
        if (isOnline)
        {
            background.color = Color.black;
            icon.color = Color.black;
            nameLabel.color = Color.gray;
            levelLabel.color = Color.gray;
            spriteVip.color = Color.black;
            rankIcon.color = Color.black;
        }
        else
        {
            background.color = Color.white;
            icon.color = Color.white;
            nameLabel.color = labelNameColor;
            levelLabel.color = labelLevelColor;
            spriteVip.color = Color.white;
            rankIcon.color = Color.white;
        }
    }


    private void UpdateButton(UIButton btn, bool enable)
    {
        btn.enabled = enable;
        btn.transform.FindChild("Background").GetComponent<UISprite>().color = enable ? Color.white : Color.black;
        btn.transform.FindChild("Label").GetComponent<UILabel>().color = enable ? Color.white : Color.gray;
    }
}
