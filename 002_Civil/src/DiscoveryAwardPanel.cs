/*
 * Shows the rewards of one city exploration. SetExploreCity resets the scroll view, copies the
 * rewards and loads the dialogue lines for the reward type. Type 0 shows the rewards at once with
 * a Get button. Type 1 shows a gift box whose Open button reveals the rewards, with the Know
 * button appearing 0.8s later. Get and Know, gated by canClick, hide the content and fly cloned
 * reward icons to a fixed point, and the dialog closes 0.7s later. Award wraps one pooled reward
 * cell built on a common item.
 */
using UnityEngine;

using System.Collections;
using System.Collections.Generic;
using Civil;
using Civil.CommonItem;

public class DiscoveryAwardPanel : JallavanDialogBase
{
    private UIPanel panelAward;
    private UIScrollView scrollowAward;
    private UITexture generalObj;
    private GameObject transAwardObj;
    private GameObject transformGiftBox;
    private GameObject transformawardParent;
    private GameObject transformRootObj;
    private UIGrid gridAwardParent;
    private UIButton btnOpen;
    private UIButton btnGet;
    private UIButton btnKnow;
    private UILabel labelDialogue;

    /// <summary>
    /// Set by SetExploreCity and cleared by the first Get or Know click, so the fly-out effect runs
    /// once per result.
    /// </summary>
    private bool canClick;

    /// <summary>
    /// Pooled reward cells, grown or trimmed by UpdateAward to match the current reward count and
    /// reused across results.
    /// </summary>
    private List<Award> listAward;
    private List<RewardList> listReward;
    /// <summary>
    /// Appended to ResPath.GeneralTexturePath to load the texture shown in generalObj.
    /// </summary>
    private int generalId = 810001;
    /// <summary>
    /// Offset added to each cell's local position when CreateEffect clones it under the dialog
    /// root.
    /// </summary>
    private Vector3 vec3Base = new Vector3(-30f, -4f, 0f);
    /// <summary>
    /// Where every cloned icon ends its second tween stage.
    /// </summary>
    private Vector3 vec3Target = new Vector3(494f, -305f, 0f);

    /// <summary>
    /// Dialogue for the current reward type: entry 0 is shown first and entry 1 after the box is
    /// opened.
    /// </summary>
    private List<CityDiscoveryDialogueVo> listDialogue;
    protected override void Initialize()
    {
        base.Initialize();
        panelAward = Find("awardPanel") as UIPanel;
        scrollowAward = Find("awardScrollow") as UIScrollView;
        generalObj = Find("generalObj") as UITexture;
        transAwardObj = Find("awardObj") as GameObject;
        transformGiftBox = Find("giftBoxObj") as GameObject;
        transformawardParent = Find("awardsObj") as GameObject;
        transformRootObj = Find("rootObj") as GameObject;
        gridAwardParent = Find("awardsGrid") as UIGrid;
        btnOpen = Find("btnOpen") as UIButton;
        btnGet = Find("btnGet") as UIButton;
        btnKnow = Find("btnKnow") as UIButton;
        labelDialogue = Find("lblDialogue") as UILabel;

        (Find("lblName") as UILabel).text = LS.Str("citydiscovery_model_name");
        (Find("lblOpen") as UILabel).text = LS.Str("citydiscovery_box_open");
        (Find("lblGet") as UILabel).text = LS.Str("citydiscovery_get");
        (Find("lblKnow") as UILabel).text = LS.Str("citydiscovery_know");

        UIEventListener.Get(btnOpen.gameObject).onClick += OnClickBtnOpen;
        UIEventListener.Get(btnGet.gameObject).onClick += OnClickBtnGet;
        UIEventListener.Get(btnKnow.gameObject).onClick += OnClickBtnKnow;
    }

    private void OnClickBtnKnow(GameObject go)
    {
        if (!canClick)
            return;
        canClick = false;
        AudioManager.Play(AudioEnum.Audio_Low_Goods);
        GC_GET_EXPLORE_REWARD();
    }

    private void OnClickBtnGet(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Low_Goods);
        if (!canClick)
            return;
        canClick = false;
        GC_GET_EXPLORE_REWARD();
    }

    /// <summary>
    /// Not gated by canClick. Shows the second dialogue line, hides both buttons, reveals the
    /// rewards and schedules the Know button.
    /// </summary>
    private void OnClickBtnOpen(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Button_Click);
        labelDialogue.text = listDialogue[1].Content;
        gridAwardParent.gameObject.SetActive(true);
        btnGet.gameObject.SetActive(false);
        btnOpen.gameObject.SetActive(false);
        UpdateAward(this.listReward);
        StartCoroutine(ShowKnowBtn());
    }

    private IEnumerator ShowKnowBtn()
    {
        yield return new WaitForSeconds(0.8f);
        btnKnow.gameObject.SetActive(true);
    }

    private void GC_GET_EXPLORE_REWARD()
    {
        transformRootObj.SetActive(false);
        CreateEffect();
    }

    public void SetExploreCity(C3036_GC_EXPLORE_CITY data)
    {
        // Reactivates the root hidden by a previous Get or Know, and resets the scroll offset and
        // clip so a new result starts at the top.
        transformRootObj.gameObject.SetActive(true);
        canClick = true;
        scrollowAward.ResetPosition();
        scrollowAward.transform.localPosition = Vector3.zero;
        panelAward.clipOffset = Vector2.zero;

        // Reuses the same list across results instead of allocating a new one each time.
        if (this.listReward == null)
        {
            this.listReward = new List<RewardList>();
        }
        else
        {
            this.listReward.Clear();
        }

        listDialogue = GlobalData.CityDiscoveryDataMng.GetDialogueByDialogueType(data.rewardType);
        //判断rewardType是显示文字 还是 开启宝箱
        for (int i = 0, n = data.rewardList.Length; i < n; i++)
        {
            RewardList r = data.rewardList[i];
            this.listReward.Add(r);
        }

        if (data.rewardType == 0)
        {
            UpdateAward(this.listReward);
            btnGet.gameObject.SetActive(true);
            btnKnow.gameObject.SetActive(false);
            btnOpen.gameObject.SetActive(false);
            //切分字符串
            RewardList tmp = data.rewardList[0];
            // Entry 0 is split at "##", and the first reward's quality-coloured item name and
            // count are placed between the two parts. For example, "A##B" with a count of 3 gives
            // "A<name>x3B".
            string[] tmpStrArr = listDialogue[0].Content.Split(new string[] { "##" }, System.StringSplitOptions.None);
            ItemVo item = GlobalData.ItemDataMng.GetItemData(tmp.id);
            string name = Util.Instance.GetColorByQuality(item.name, (byte)item.quality);
            string strShow = string.Format("{0}{1}x{2}{3}", tmpStrArr[0], name, tmp.count, tmpStrArr[1]);
            labelDialogue.text = strShow;
        }
        else if (data.rewardType == 1)
        {
            labelDialogue.text = listDialogue[0].Content;
            ShowGiftBox();
            btnGet.gameObject.SetActive(false);
            btnKnow.gameObject.SetActive(false);
            btnOpen.gameObject.SetActive(true);
            gridAwardParent.gameObject.SetActive(false);
        }
        // The texture is loaded for both reward types.
        TextureProxy.SetProxyTexture(generalObj, ResPath.GeneralTexturePath + generalId);
    }

    /// <summary>
    /// Resizes the pool to the reward count. With 5 cells and 3 rewards, cells 3 and 4 are
    /// destroyed and removed; with 2 cells and 4 rewards, two clones of transAwardObj are added.
    /// All cells are then hidden, and UpAward reveals them.
    /// </summary>
    private void UpdateAward(List<RewardList> awards)
    {
        transformGiftBox.gameObject.SetActive(false);
        if (listAward == null)
        {
            listAward = new List<Award>();
        }

        var showCount = listAward.Count;
        var rewardsInfos = awards;
        var createAwardCount = rewardsInfos.Count;

        if (showCount > createAwardCount)
        {
            for (int i = createAwardCount; i < showCount; i++)
            {
                Destroy(listAward[i].transform.gameObject);
            }
            listAward.RemoveRange(createAwardCount, showCount - createAwardCount);
        }
        else
        {
            for (int i = showCount; i < createAwardCount; i++)
            {
                GameObject tmpGo = NGUITools.AddChild(transformawardParent.gameObject, transAwardObj.gameObject);
                tmpGo.gameObject.SetActive(true);
                Award award = new Award(tmpGo.transform);
                listAward.Add(award);
            }
        }

        for (int i = 0, n = listAward.Count; i < n; i++)
        {
            listAward[i].transform.gameObject.SetActive(false);
        }
        StartCoroutine(UpAward(awards));
    }

    /// <summary>
    /// Waits 0.3s, lays out the grid, then shows and fills one cell every 0.15s; 4 rewards appear
    /// at 0.3, 0.45, 0.6 and 0.75s. Indexing awards by listAward's count relies on UpdateAward
    /// having just made the two counts equal.
    /// </summary>
    private IEnumerator UpAward(List<RewardList> awards)
    {
        yield return new WaitForSeconds(0.3f);
        gridAwardParent.Reposition();
        for (int i = 0, n = listAward.Count; i < n; i++)
        {
            listAward[i].transform.gameObject.SetActive(true);
            listAward[i].UpdateInfo(awards[i]);
            yield return new WaitForSeconds(0.15f);
        }
    }

    private void ShowGiftBox()
    {
        transformGiftBox.gameObject.SetActive(true);
        scrollowAward.ResetPosition();
        scrollowAward.transform.localPosition = Vector3.zero;
        panelAward.clipOffset = Vector2.zero;
    }

    /// <summary>
    /// Clones each cell under the dialog root at its position plus vec3Base, so the originals stay
    /// under the hidden root. In stage one the clone rises 60 units over 0.5s after a delay of 0.1s
    /// per index. In stage two it moves to vec3Target and shrinks to a scale of 0.1 over 0.25s,
    /// waiting another 0.05s per index, and the clone is then destroyed.
    /// </summary>
    private void CreateEffect()
    {
        for (int i = 0, n = listAward.Count; i < n; i++)
        {
            // The clone must carry TweenPosition and TweenScale, because both are read with
            // GetComponent and used without a check.
            GameObject tmpGo = NGUITools.AddChild(transform.gameObject, listAward[i].transform.gameObject);
            tmpGo.transform.localPosition = vec3Base + listAward[i].transform.localPosition;
            TweenPosition tmpTweenPos = tmpGo.GetComponent<TweenPosition>();
            TweenScale tmpTweenScal = tmpGo.GetComponent<TweenScale>();
            tmpTweenPos.delay = i * 0.1f;
            tmpTweenPos.duration = 0.5f;
            tmpTweenPos.from = tmpGo.transform.localPosition;
            tmpTweenPos.to = new Vector3(tmpGo.transform.localPosition.x, tmpGo.transform.localPosition.y + 60f, tmpGo.transform.localPosition.z);
            // A copy of the loop counter: a lambda that captured i itself would see its final
            // value.
            int index = i;
            tmpTweenPos.SetOnFinished(
            () =>
            {
                tmpTweenPos.delay = index * 0.05f;
                tmpTweenPos.duration = 0.25f;
                tmpTweenPos.from = tmpGo.transform.localPosition;
                tmpTweenPos.to = vec3Target;
                tmpTweenPos.ResetToBeginning();
                tmpTweenPos.PlayForward();
                // SetOnFinished replaces the stage-one callback, so when the second move ends it
                // runs the destroy step instead of starting stage two again.
                tmpTweenPos.SetOnFinished(() =>
                {
                    Destroy(tmpTweenPos.gameObject);
                    tmpTweenPos.onFinished.Clear();
                });

                tmpTweenScal.delay = index * 0.05f;
                tmpTweenScal.duration = 0.25f;
                tmpTweenScal.from = Vector3.one;
                tmpTweenScal.to = new Vector3(0.1f, 0.1f, 1);
                tmpTweenScal.ResetToBeginning();
                tmpTweenScal.PlayForward();
            });
            tmpTweenPos.ResetToBeginning();
            tmpTweenPos.PlayForward();
            StartCoroutine(ClosePanel());
        }
    }

    private IEnumerator ClosePanel()
    {
        yield return new WaitForSeconds(0.7f);
        Close();
    }
    /// <summary>
    /// Wraps one pooled cell: the constructor adds a common item under it and caches that item's
    /// parts, and UpdateInfo plays a pop-in scale and fills the icon, frame and count.
    /// </summary>
    public class Award
    {
        private UISprite spriteIcon;
        private UISprite spriteQuality;
        private UISprite spriteIconBg;
        private UISprite spriteIconFuwen;
        private UILabel labelCount;
        public Transform transform;
        private TweenScale tweenScale;

        private GameObject CommonItem;
        public Award(Transform trans)
        {
            transform = trans;
            this.CommonItem = CivilCommonItem.AddCommonItem(transform.gameObject, new Vector2(0, 0));
            spriteIcon = this.CommonItem.transform.Find("Sprite_Icon").GetComponent<UISprite>();
            spriteQuality = this.CommonItem.transform.Find("Sprite_Quality").GetComponent<UISprite>();
            labelCount = this.CommonItem.transform.Find("Label_Num").GetComponent<UILabel>();
            spriteIconBg = this.CommonItem.transform.Find("Sprite_IconBg").GetComponent<UISprite>();
            labelCount.gameObject.SetActive(true);
            tweenScale = transform.GetComponent<TweenScale>();
        }

        public void UpdateInfo(RewardList reward)
        {
            // Pop-in: the scale goes from 2.5 down to 1 over 0.15s with no delay, restarted on
            // each update.
            tweenScale.duration = 0.15f;
            tweenScale.delay = 0;
            tweenScale.from = new Vector3(2.5f, 2.5f, 1f);
            tweenScale.to = Vector3.one;
            tweenScale.ResetToBeginning();
            tweenScale.PlayForward();
            int iconId = reward.id;
            bool isMatrixStone = false;
            
            // For type 1, the item table is checked and an item type of 13 marks a matrix stone.
            // Types 2, 3, 4, 6, 7 and 8 swap the icon id for a fixed item id; types 0 and 5, and
            // any other value, keep reward.id.
            switch (reward.type)
            {
                case 0:
                    break;
                case 1:
                    ItemData itemdata = (ItemData)DATA.GetItemInFileById("item", reward.id);
                    if (itemdata.type == 13)
                    {
                        isMatrixStone = true;
                    }
                    break;
                case 2:
                    iconId = 900102;
                    break;
                case 3:
                    iconId = 900101;
                    break;
                case 4:
                    iconId = 900106;
                    break;
                case 5:
                    break;
                case 6:
                    iconId = 900107;
                    break;
                case 7:
                    iconId = 900103;
                    break;
                case 8:
                    iconId = 900104;
                    break;
            }
            // The icon id chosen above picks the item data, and its quality and type decide the
            // frame for every reward, matrix stones included.
            var vo = GlobalData.ItemDataMng.GetItemData(iconId);
            #region 填入数据
            spriteIconFuwen = spriteIcon.transform.Find("Sprite_FuwenIcon").GetComponent<UISprite>();
            // Hidden on every update and drawn again only by the matrix stone branch, so a reused
            // cell doesn't keep a previous stone icon.
            spriteIconFuwen.gameObject.SetActive(false);
            if (isMatrixStone)
            {
                CivilCommonItem.setMatrixStoneIcon(iconId, spriteIcon, spriteIconFuwen);
            }
            else
            {
                spriteIcon.spriteName = vo.icon.ToString();
                SpriteProxy.SetSpriteProxy(spriteIcon, vo.atlasType);
            }
            spriteQuality.spriteName = Util.Instance.GetArmFrameSpriteNameByQualityType((byte)vo.quality, vo.type);
            // The background sprite is shown only for item types that IsArmFrameLackByType reports
            // as lacking a frame.
            if (Util.Instance.IsArmFrameLackByType(vo.type))
            {
                spriteIconBg.gameObject.SetActive(true);
            }
            else
            {
                spriteIconBg.gameObject.SetActive(false);
            }
            labelCount.text = reward.count + "";
            #endregion
        }
    }
}
