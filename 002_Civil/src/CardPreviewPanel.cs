/*
 * Shows a preview of one card in its base form, with an optional row of troop skills. SetCardData
 * is the entry point: it shows a base copy of the card, allows mask clicks after a delay and shows
 * or hides the skill row. The skill row reuses a pool of TroopSkill children, grown or cut to the
 * card's skill count on each call.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using Civil.Data.Card;
using Civil.Const;
using Object = UnityEngine.Object;

public class CardPreviewPanel : JallavanDialogBase
{
    GameObject skillObj;
    GameObject cardObj;
    GameObject skillParent;

    private CardVO cardVo;
    private List<CardVO> listCards;
    private int index;

    private List<TroopSkill> listTroopSkill;

    CardPrefabInfoManager cardPrefabInfoManager;

    /// <summary>
    /// Delay in seconds before ChangeCanClose sets allowMaskClick.
    /// </summary>
    private float canClostTimer = 0.5f;

    /// <summary>
    /// Initialize
    /// </summary>
    protected override void Initialize()
    {
        base.Initialize();
        cardObj = Find("cardPrefab") as GameObject;
        skillParent = Find("skills") as GameObject;
        skillObj = Find("troopSkill") as GameObject;
        cardPrefabInfoManager = cardObj.AddMissingComponent<CardPrefabInfoManager>();
    }

    public void SetCardData(CardVO arg1, bool arg2)
    {
        //如果他的父节点是未激活的 那么就直接return
        if (!transform.parent.gameObject.activeInHierarchy) return;

        // Holds the player's cards in state NEED that share the shown card's type.
        listCards = GlobalData.PlayerVo.GetCardsList().Where(
            vo => (vo.State() == CardState.NEED && vo.GetCardType() == arg1.GetCardType())).ToList();

        UpdateInfo(arg1);
        StartCoroutine(ChangeCanClose());

        if (arg1.GetCardType() == CardDataType.Troop)
        {
            // When arg2 is false the skill row is hidden.
            if (arg2)
            {
                skillParent.gameObject.SetActive(true);
                UpdateTroopSkillShow(arg1);
            }
            else
            {
                skillParent.gameObject.SetActive(false);
            }
        }
        else
        {
            skillParent.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 总览
    /// </summary>
    /// <param name="vo">卡片数据对象</param>
    private void UpdateInfo(CardVO vo)
    {
        if (vo == null)
            return ;

        cardVo = vo;
        // A new CardVO is shown instead of the player's own. It keeps the model id, convert count,
        // fixed data and attribute object, but uses quality 1 and the star from fixed data, so the
        // preview ignores the player's progress.
        CardVO tmpCardVo = new CardVO();
        tmpCardVo.CardModelId = cardVo.CardModelId;
        tmpCardVo.ConvertNum = cardVo.ConvertNum;
        tmpCardVo.CardQuality = 1;
        tmpCardVo.CardStar = (short)cardVo.FixedData.Star;
        tmpCardVo.FixedData = cardVo.FixedData;
        tmpCardVo.CardAtrributeVo = cardVo.CardAtrributeVo;
        cardVo = tmpCardVo;
        cardPrefabInfoManager.UpdateInfo(cardVo, 1, CardShowType._bag);
    }

    IEnumerator ChangeCanClose()
    {
        yield return new WaitForSeconds(canClostTimer);
        allowMaskClick = true;
    }

    const int offsetX = 180;

    /// <summary>
    /// 技能部分
    /// </summary>
    private void UpdateTroopSkillShow(CardVO cardVo)
    {
        if (cardVo == null)
            return ;

        Dictionary<int, int> skillDic = cardVo.GetSkillModuleIdMap();

        // Example: with three skills and a pool of one, items "1" and "2" are added. With one
        // skill and a pool of three, the last two are destroyed from the end.
        int maxSkillCount = skillDic.Count;

        int childCount = listTroopSkill == null ? 0 : listTroopSkill.Count;

        GameObject skillItemGo = null;

        if (listTroopSkill == null)
        {
            listTroopSkill = new List<TroopSkill>();
        }

        // Counts come from the pool itself, so a template object under the same parent is not
        // counted.
        if (maxSkillCount > childCount)
        {
            for (int i = childCount; i < maxSkillCount; i++)
            {
                skillItemGo = NGUITools.AddChild(skillParent.gameObject, skillObj);

                skillItemGo.SetActive(true);
                skillItemGo.name = i.ToString();
                // Items are placed 180 units apart; the first sits at x = 0 and the second at x = 180.
                skillItemGo.transform.localPosition = new Vector3(offsetX * i, 0, 0);

                TroopSkill troopSkill = skillItemGo.AddMissingComponent<TroopSkill>();
                listTroopSkill.Add(troopSkill);
            }
        }
        else
        {
            for (int i = maxSkillCount; i < childCount; i++)
            {
                if (listTroopSkill.Count == 0)
                {
                    break;
                }
                int lastOne = listTroopSkill.Count - 1;
                // DestroyImmediate removes the child in the same frame, so it is gone before the
                // pool is filled below.
                Object.DestroyImmediate(listTroopSkill[lastOne].gameObject);
                listTroopSkill.RemoveAt(lastOne);

            }
        }
        int index = 0;
        // Pool items are filled in the dictionary's enumeration order and get each pair's value.
        // The counts match after the resize, so the index stays in range.
        foreach (var pair in skillDic)
        {
            listTroopSkill[index].UpdateTroopSkillData(pair.Value, cardVo, true);
            index++;
        }
    }


}
