/*
 * Renders one card slot in a selectable grid. Start caches five star sprites, three level sprites,
 * the labels and the exp slider, and CommitData redraws them from a CruciataGodCardVO. With isLock
 * true, the card is drawn in full colour with its level, exp and, when isGet is nonzero, its
 * stars. Otherwise it is tinted black and shows the lock sprite and a text built from gradName.
 * Clicking raises ON_SELECT_ICON_ITEM with the bound data.
 */
using System;
using Assets.Scripts.utils;
using UnityEngine;

public class UICruciataShadowIconItem : UIItemRenderer {

    private UILabel lblShow;
    private UILabel lblExp;
    private UISprite spLock;
    private UISprite spQuality;
    private UISprite spIcon;
    private UISprite spSelect;
    private UISprite[] spStars;
    private UISprite[] spLevels;
    private UISlider sliderExp;
    private UIGrid mGrid;
    private UIGrid mLevelsGrid;

    protected override void Start()
	{
        lblShow = transform.FindChild("LabelShow").GetComponent<UILabel>();
        lblExp = transform.FindChild("LabelExp").GetComponent<UILabel>();

        spLock = transform.FindChild("SpriteLock").GetComponent<UISprite>();
        spQuality = transform.FindChild("SpriteQuality").GetComponent<UISprite>();
        spIcon = transform.FindChild("SpriteIcon").GetComponent<UISprite>();
        spSelect = transform.FindChild("SpriteSelect").GetComponent<UISprite>();

        mGrid = transform.FindChild("Stars/StarsGrid").GetComponent<UIGrid>();
        mLevelsGrid = transform.FindChild("Levels/levelsGrid").GetComponent<UIGrid>();
        // Children are found by index, so the prefab must hold Star0 to Star4 and level0 to
        // level2.
        spStars = new UISprite[5];
        for (int i = 0; i < spStars.Length; i++)
        {
            spStars[i]=mGrid.transform.Find("Star"+i).GetComponent<UISprite>();
        }

        spLevels = new UISprite[3];
        for (int i = 0; i < spLevels.Length; i++)
        {
            spLevels[i] =mLevelsGrid.transform.Find("level"+i).GetComponent<UISprite>();
        }

        sliderExp = transform.FindChild("Progress Bar_Exp").GetComponent<UISlider>();

        UIEventListener.Get(gameObject).onClick = ClickItem;
        base.Start();
	}
	
    protected override void CommitData()
    {
        // Data that is not a CruciataGodCardVO leaves the previous display in place.
        CruciataGodCardVO data = mData as CruciataGodCardVO;
        if (data == null)
        {
            return;
        }

        spIcon.spriteName = data.cardId.ToString();
        spIcon.color = data.isLock ? Color.white : Color.black;
        spQuality.spriteName = GameColorUtils.GetV5FightIconSpriteNameByQuality(data.cardVo.CardQuality);
        spQuality.color = data.isLock ? Color.white : Color.black;
        spSelect.gameObject.SetActive(data.isSelect);

        if (data.isLock)
        {
            spLock.gameObject.SetActive(false);
            lblShow.text = string.Empty;

            mLevelsGrid.gameObject.SetActive(true);

            sliderExp.gameObject.SetActive(true);
            // Fill is items held over items needed, so 3 of 10 gives 0.3; the cast to float keeps
            // this from being integer division.
            sliderExp.value = (float)data.cardVo.CardItemNum/data.cardVo.RisingStarNum;
            lblExp.text = data.cardVo.CardItemNum + "/" + data.cardVo.RisingStarNum;
            if (data.isGet != 0)
            {
                mGrid.gameObject.SetActive(true);
            }
            else
            {
                mGrid.gameObject.SetActive(false);
            }
            
            // All sprites are shown first. RefreshLevels then hides levels at or beyond curLevel,
            // and when isGet is nonzero RefreshStars colours the stars.
            ResetSprites(spStars,true);
            ResetSprites(spLevels,true);

            RefreshLevels(data.curLevel);
            if (data.isGet != 0)
            {
                RefreshStars(data.starNum);
            }
        }
        else
        {
            spLock.gameObject.SetActive(true);
            lblShow.text = String.Format(LS.Str("wargod_15"), LS.Str(data.gradName));

            mLevelsGrid.gameObject.SetActive(false);

            sliderExp.gameObject.SetActive(false);
            lblExp.text = string.Empty;

            ResetSprites(spStars);
            ResetSprites(spLevels);
        }

        mLevelsGrid.gameObject.SetActive(data.isLock);
    }

    /// <summary>
    /// Counts above 5 switch all five sprites to the diamond sprite and light count-5 of them. So 7
    /// lights two diamonds and 10 lights all five, while 3 lights three stars.
    /// </summary>
    private void RefreshStars(int count)
    {
        for (int i = 0; i < spStars.Length; i++)
        {
            spStars[i].spriteName = count > 5 ? "icon-zuanshi-d" : "icon-stars-d";

            if (count > 5)
            {
                spStars[i].color = i < count-5 ? Color.white : Color.black;
            }
            else
            {
                spStars[i].color = i < count ? Color.white : Color.black;
            }
        }
        // The grid is re-enabled so that Reposition lays out the updated children.
        mGrid.enabled = true;
        mGrid.Reposition();
    }
    private void RefreshLevels(int count)
    {
        // Shows only the first count level sprites, so 2 shows level0 and level1.
        for (int i = 0; i < spLevels.Length; i++)
        {
            spLevels[i].gameObject.SetActive(i < count);
        }
        mLevelsGrid.enabled = true;
        mLevelsGrid.Reposition();
    }

    private void ClickItem(GameObject go)
    {
        if (eventHandler != null)
        {
            eventHandler.Invoke(CruciataShadowEvent.ON_SELECT_ICON_ITEM.ToString(), mData);
        }
    }

    /// <summary>
    /// With the default false, every sprite is hidden.
    /// </summary>
    private void ResetSprites(UISprite[] sprites,bool isSee=false)
    {
        for (int i = 0; i < sprites.Length; i++)
        {
            sprites[i].gameObject.SetActive(isSee);
        }
    }
}
