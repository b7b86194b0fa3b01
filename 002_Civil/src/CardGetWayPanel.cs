/*
 * Shows a card's fragment item, its progress toward the next star rise and the places where that
 * item can be obtained. Optional left and right buttons cycle through the player's cards of the
 * same type whose state is Nothing. ShowGetWayPanel builds that list, shows the given card and,
 * for troop cards, its skills, while UpdateInfo refreshes the card view, the progress and the
 * source rows. Source rows and skill items are reused, and only the difference is added or removed
 * to match the new count. Mask clicks are blocked until half a second after opening, and a
 * messenger event closes the panel while it is active.
 */
using UnityEngine;
using Civil.Data.Card;
using System.Collections.Generic;
using System.Linq;
using System.Collections;

public class CardGetWayPanel : JallavanDialogBase
{
    UISprite spriteIcon;
    UILabel labelName;
    UILabel labelLevelUp;
    UIButton btnLeft;
    UIButton btnRight;

    GameObject skillObj;
    GameObject cardObj;
    GameObject customObj;

    GameObject skillParent;
    GameObject proBarObj;
    UISlider proBarLevelUp;
    CardVO cardVo;
    List<CardVO> listCards;
    /// <summary>
    /// Position of the shown card in listCards; it wraps around at both ends.
    /// </summary>
    int index;
    List<TroopSkill> listTroopSkill;

    UIGrid gridOutPut;
    UIScrollView scrollviewOutPut;
    CardPrefabInfoManager cardPrefabInfoManager;
    /// <summary>
    /// Seconds after ShowGetWayPanel before a mask click may close the panel.
    /// </summary>
    float canClostTimer = 0.5f;

    List<OutputGoToItem> listItem = new List<OutputGoToItem>();

    protected override void Initialize()
    {
        base.Initialize();
        // ChangeCanClose turns this back on, so the tap that opened the panel cannot close it at
        // once.
        allowMaskClick = false;
        spriteIcon = Find("spriteIcon") as UISprite;
        labelName = Find("lblName") as UILabel;
        labelLevelUp = Find("lblLevelUp") as UILabel;
        btnLeft = Find("btnLeft") as UIButton;
        btnRight = Find("btnRight") as UIButton;
        gridOutPut = Find("customs") as UIGrid;
        proBarObj = Find("progressBarLevelUp") as GameObject;
        cardObj = Find("cardPrefab") as GameObject;
        customObj = Find("panelCustom") as GameObject;
        skillParent = Find("skills") as GameObject;
        skillObj = Find("troopSkill") as GameObject;
        scrollviewOutPut = customObj.AddComponent<UIScrollView>();

        cardPrefabInfoManager = NGUITools.AddMissingComponent<CardPrefabInfoManager>(cardObj);

        proBarLevelUp = NGUITools.AddMissingComponent<UISlider>(proBarObj);
        UIEventListener.Get(btnLeft.gameObject).onClick += OnClickBtnLeft;
        UIEventListener.Get(btnRight.gameObject).onClick += OnClickBtnRight;
        // Removed again in Dispose, so a disposed panel stops receiving the close event.
        Messenger.AddListener(CardSystemEvent.CLOSE_CARD_GET_WAY.ToString(), CloseGetWay);
    }

    protected override void Dispose()
    {
        base.Dispose();
        Messenger.RemoveListener(CardSystemEvent.CLOSE_CARD_GET_WAY.ToString(), CloseGetWay);
    }

    void CloseGetWay()
    {
        if (gameObject.activeInHierarchy)
        {
            Close();
        }
    }

    void OnClickBtnRight(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Button_Click);
        index++;
        // Wraps from the last card to the first; skills are refreshed only for troop cards.
        if (index > listCards.Count - 1)
        {
            index = 0;
        }
        CardVO temp = listCards[index];
        UpdateInfo(temp);

        if (temp.GetCardType() == Civil.Const.CardDataType.Troop)
        {
            UpdateTroopSkillShow(temp);
        }
    }

    void OnClickBtnLeft(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Button_Click);
        index--;
        // Wraps from the first card to the last.
        if (index < 0)
        {
            index = listCards.Count - 1;
        }
        CardVO temp = listCards[index];
        UpdateInfo(temp);
        if (temp.GetCardType() == Civil.Const.CardDataType.Troop)
        {
            UpdateTroopSkillShow(temp);
        }
    }

    public void ShowGetWayPanel(CardVO arg1, bool arg2, bool isShowButton)//arg1当前界面卡牌信息，arg2是否有士兵升级，isShowButton是否显示左右切换按钮true为显示，false为卡牌总览界面不显示，升级界面显示
    {
        if (!transform.parent.gameObject.activeInHierarchy)
        {
            return;
        }
        btnLeft.gameObject.SetActive(isShowButton);
        btnRight.gameObject.SetActive(isShowButton);
        // Cards whose state is not Nothing, or whose type differs from arg1, are left out.
        listCards = GlobalData.PlayerVo.GetCardsList().Where(vo => vo.State() == Civil.Const.CardState.Nothing
            && vo.GetCardType() == arg1.GetCardType()).ToList();
        // IndexOf gives -1 when arg1 is not in the list; a right click then moves to index 0, and
        // a left click wraps to the last card.
        index = listCards.IndexOf(arg1);
        UpdateInfo(arg1);
        StartCoroutine(ChangeCanClose());
        if (arg1.GetCardType() == Civil.Const.CardDataType.Troop)
        {
            // For a troop card without arg2, the skill row is left in whatever state it was in
            // before.
            if (arg2)
            {
                skillParent.gameObject.SetActive(true);
                UpdateTroopSkillShow(arg1);
            }
        }
        else
        {
            skillParent.gameObject.SetActive(false);
        }

    }

    public void UpdateInfo(CardVO vo)
    {
        if (vo == null)
        {
            return;
        }
        cardVo = vo;
        //刷新当前卡牌信息
        cardPrefabInfoManager.UpdateInfo(cardVo, 1, 2);
        //刷新以下升级显示信息
        labelLevelUp.text = cardVo.CardItemNum + "/" + cardVo.RisingStarNum;
        // The name is always coloured with quality 4, whatever the card's own quality is.
        labelName.text = Util.Instance.GetColorByQuality(cardVo.FixedData.Name, 4);
        // The count is converted to float so the division is not an integer one; 15 of 30 gives
        // 0.5, and 40 of 30 gives 1.33, which is clamped to 1.
        proBarLevelUp.value = Mathf.Clamp01(System.Convert.ToSingle(cardVo.CardItemNum) / cardVo.RisingStarNum);
        spriteIcon.spriteName = cardVo.FixedData.CardItemId.ToString();
        ItemVo ItemVo = GlobalData.ItemDataMng.GetItemData(cardVo.FixedData.CardItemId);
        SpriteProxy.SetSpriteProxy(spriteIcon, ItemVo.atlasType);
        UpdateOutput(cardVo.FixedData.CardItemId);
    }

    IEnumerator ChangeCanClose()
    {
        yield return new WaitForSeconds(canClostTimer);
        allowMaskClick = true;
    }

    void UpdateOutput(int itemId)
    {
        scrollviewOutPut.ResetPosition();
        OutputGoToVo vo = GlobalData.OutputGoToMng.GetDataByItemId(itemId);
        // A missing record gives an empty list, so every row is removed below and the fill loop
        // never reads vo.
        List<OutputGoToType> goToList = vo != null ? vo.GetGoToType() : new List<OutputGoToType>();

        int itemCount = listItem.Count;

        int goToTypeCount = goToList.Count;
        //如果itemCount少就添加，多了就删除
        if (goToTypeCount > itemCount)
        {

            GameObject outPutItem = null;
            OutputGoToItem itemScript = null;
            for (int i = itemCount; i < goToTypeCount; i++)
            {
                outPutItem = ResourceLoader.Instantiate("UI/OutputGoto/OutputGotoContainerItem", gridOutPut.gameObject);
                outPutItem.gameObject.SetActive(true);
                outPutItem.name = i.ToString();
                itemScript = NGUITools.AddMissingComponent<OutputGoToItem>(outPutItem);
                listItem.Add(itemScript);
            }

        }
        else
        {
            for (int i = goToTypeCount; i < itemCount; i++)
            {
                Destroy(listItem[i].gameObject);
            }
            // After this step the row count equals goToList's count, which the fill loop relies on
            // when it indexes goToList.
            listItem.RemoveRange(goToTypeCount, itemCount - goToTypeCount);
        }
        //更新itemInfo信息
        for (int i = 0, length = listItem.Count; i < length; i++)
        {
            //barbarian city info needs to percess additional data
            if (goToList[i].Equals(OutputGoToType.BARBARIAN))      //发现野蛮人城市出处商道有多个id，不同界面只显示一个
            {
                // Keeps at most three barbarian entries, and the flag below is true when the fort
                // is not closed. The first three entries are taken in order. After that, an entry
                // whose fort is not closed shifts the three left and is appended at the end. A
                // closed entry is appended the same way only when the last kept entry's fort is
                // not closed, and then the scan stops. For example, A, B, C and then an open D
                // give B, C, D.
                List<Output_gotoData> outputs = vo.GetGoToTypeList(goToList[i]);
                List<Output_gotoData> retOutputs = new List<Output_gotoData>();

                int outputListSize = outputs.Count;
                for (int j = 0; j < outputListSize; ++j)
                {
                    bool isCruciataClosed = (GlobalData.CruciataVO.GetFrotById(outputs[j].target_id).state != FortState.closed);

                    if (retOutputs.Count < 3)
                    {
                        retOutputs.Add(outputs[j]);
                    }
                    else if(isCruciataClosed)
                    {
                        retOutputs[0] = retOutputs[1];
                        retOutputs[1] = retOutputs[2];
                        retOutputs[2] = outputs[j];
                    }
                    else if(GlobalData.CruciataVO.GetFrotById(retOutputs[retOutputs.Count - 1].target_id).state != FortState.closed)
                    {
                        retOutputs[0] = retOutputs[1];
                        retOutputs[1] = retOutputs[2];
                        retOutputs[2] = outputs[j];
                        break;
                    }
                }
                listItem[i].UpdateInfo(retOutputs);
            }
            else
            {
                listItem[i].UpdateInfo(vo.GetGoToTypeList(goToList[i]));
            }            
        }
        // Repositions the grid once, after all rows are filled.
        gridOutPut.Reposition();
    }

    void UpdateTroopSkillShow(CardVO cardVo)
    {
        if (cardVo == null)
        {
            return;
        }
        Dictionary<int, int> skillIdMaps = cardVo.GetSkillModuleIdMap();
        int curskillCount = skillIdMaps.Count;

        // Compares against the skill parent's child count, not against the list size.
        int childCount = skillParent.transform.childCount;
        GameObject skillItem = null;
        if (listTroopSkill == null)
        {
            listTroopSkill = new List<TroopSkill>();
        }
        if (curskillCount > childCount)
        {
            for (int i = childCount; i < curskillCount; i++)
            {
                skillItem = NGUITools.AddChild(skillParent.gameObject, skillObj);
                skillItem.SetActive(true);
                skillItem.name = i.ToString();
                // Items are laid out 95 units apart along x, so the third skill, at index 2, sits
                // at 190.
                skillItem.transform.localPosition = new Vector3(95 * i, 0, 0);
                TroopSkill ts = NGUITools.AddMissingComponent<TroopSkill>(skillItem);
                listTroopSkill.Add(ts);
            }
        }
        else
        {
            for (int i = curskillCount; i < childCount; i++)
            {
                if (listTroopSkill.Count == 0)
                {
                    break;
                }
                int last = listTroopSkill.Count - 1;
                // Removes items from the end; DestroyImmediate takes the child off at once rather
                // than at the end of the frame.
                DestroyImmediate(listTroopSkill[last].gameObject);
                listTroopSkill.RemoveAt(last);
            }
        }
        int temp = 0;
        // Skills fill the items in the dictionary's enumeration order, using each entry's value.
        foreach (var kvp in skillIdMaps)
        {
            listTroopSkill[temp].UpdateTroopSkillData(kvp.Value, cardVo, true);
            temp++;
        }
    }
}
