/*
 * Renders one zone tile on the zone map: its title, star progress out of 9, lock state and chest
 * reward. The chest state is driven by RewardState: 1 means a pulsing, rotating claim effect, and
 * 2 means the claimed label replaces the chest. Clicking the chest sends a chest request for this
 * zone. Clicking the tile broadcasts its Id for listeners to act on. After a successful claim,
 * UpdateRewardState switches the tile to claimed.
 */
using UnityEngine;
using Assets.Scripts.utils;

public class ZoneItem : MonoBehaviour
{
    private GameObject labelReward;
    private GameObject lockGo;

    private UISprite spriteStar;
    private UISprite spriteReward;
    private UISprite spriteEffect;

    private UILabel labelTitle;
    private UILabel labelTip;
    private UILabel lableNum;

    private UITexture bg;

    private TweenScale tweenScale;
    /// <summary>
    /// Gates the rotation in Update; SetItemData and UpdateRewardState keep it in step with the
    /// effect sprite.
    /// </summary>
    private bool isEffect = false;

    public int Id;
    public bool IsOpen = false;

    private void Awake()
    {
        bg = transform.FindChild("SpriteBg").GetComponent<UITexture>();
        labelTitle = transform.FindChild("LabelTitle").GetComponent<UILabel>();

        labelTip = transform.FindChild("Label").GetComponent<UILabel>();
        labelTip.text = LS.Str("cruciata_have_get");
        spriteStar = transform.FindChild("SpriteStar").GetComponent<UISprite>();

        spriteReward = transform.FindChild("SpriteReward").GetComponent<UISprite>();
        labelReward = transform.FindChild("LabelReward").gameObject;
        lockGo = transform.FindChild("SpriteLock").gameObject;
        lableNum = transform.FindChild("LabelNum").GetComponent<UILabel>();
        tweenScale = spriteReward.GetComponent<TweenScale>();

        spriteEffect = transform.FindChild("SpriteRewardEffect").GetComponent<UISprite>();
        spriteEffect.gameObject.SetActive(false);

        UIEventListener.Get(spriteReward.gameObject).onClick = RewardClick;
        UIEventListener.Get(this.gameObject).onClick = GoClick;
    }

    private void Update()
    {
        if (isEffect)
        {
            // Turns the effect 80 degrees per second around z, independent of frame rate.
            spriteEffect.transform.Rotate(0, 0, Time.deltaTime * 80);
        }
    }

    public void SetItemData(ZoneData data)
    {
        // A null zone leaves the tile as it was.
        if (data == null) return;

        Id = data.id;

        Color isColor = Color.white;
        if (data.isopen)
        {
            // The star count is read only for open zones. For example, 6 stars shows "6/9". Closed
            // zones keep the previous text but hide the label.
            int num = GlobalData.CruciataVO.GetStarByZone(data.id);
            lableNum.text = num + "/9";
        }
        else
        {
            isColor = GameColorUtils.GrayColor;
        }

        labelTitle.text = data.name;
        // Closed zones tint the background and chest gray.
        bg.color = spriteReward.color = isColor;
        labelReward.gameObject.SetActive(data.isopen);
        lockGo.SetActive(!data.isopen);
        labelTip.gameObject.SetActive(data.isopen);
        spriteStar.gameObject.SetActive(data.isopen);
        lableNum.gameObject.SetActive(data.isopen);
        // The reward visuals are reset to the unclaimed chest before RewardState is applied. This
        // way a reused tile does not keep an earlier effect or claimed label.
        isEffect = false;
        labelReward.SetActive(false);
        spriteReward.gameObject.SetActive(true);
        if (data.RewardState == 1)
        {
            playEffect();
            isEffect = true;
        }
        else if (data.RewardState == 2)
        {
            spriteReward.gameObject.SetActive(false);
            labelReward.SetActive(true);
        }
        // The chest is resized to its sprite's native size after its state has been set.
        spriteReward.MakePixelPerfect();
        spriteEffect.gameObject.SetActive(data.RewardState == 1);
    }

    public void UpdateRewardState()
    {
        isEffect = false;
        labelReward.SetActive(true);
        spriteReward.gameObject.SetActive(false);
        spriteEffect.gameObject.SetActive(false);
        // The duration is set very large, so the pulse tween stops visibly advancing after the
        // claim.
        tweenScale.duration = 100000000;
    }

    private void RewardClick(GameObject go)
    {
        // The zone id is stored in shared data before the chest request is sent.
        GlobalData.CruciataVO.RewardId = Id;
        CruciataModel.Instance.CG_CHAOS_CHEST(Id);
    }

    private void GoClick(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Label_Switching);
        Messenger.Broadcast<int>(CruciataEvent.ZONE_CLICK.ToString(), Id);
    }

    private void playEffect()
    {
        // The pulse scales the chest from 0.8 to full size over 0.8 seconds, restarted from the
        // beginning.
        tweenScale.gameObject.SetActive(true);
        tweenScale.from = new Vector3(0.8f, 0.8f, 0.8f);
        tweenScale.duration = 0.8f;
        tweenScale.to = Vector3.one;
        tweenScale.ResetToBeginning();
        tweenScale.PlayForward();
    }
}
