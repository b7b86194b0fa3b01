/*
 * Shows one qualifying grade as a titled block of card slots that are locked or unlocked for the
 * player. QualifyingCardContainer reads the grade row from the qualifying_grade table, decides
 * CanGet from the player's highest grade, lays out the row's card ids four per row and reports the
 * block's height for stacking. QualifyingCardItem clones a lineup card under itself and tints or
 * locks it by CanGet. ShowEffect plays an unlock effect on each card, clears the manager's upgrade
 * flag, reapplies the same grade without creating items, then calls back.
 */
using Civil.Data.Card;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
public class QualifyingCardContainer : ScriptBehaviour
{
    private UILabel labelTitle;
    private UISprite gradeTexture;
    private GameObject container;
    private Dictionary<int, object> gradeData;
    private QualifyingCardPrefab prefabControl;
    private List<QualifyingCardItem> cardItemList;
    private Vector3 cardVector3 = new Vector3(0, 24, 0);
    public int ContainerHeight;
    public bool CanGet { get; private set; }

    int count;
    private int curLevel;

    protected override void Awake()
    {
        base.Awake();
        labelTitle = Find("Label_Title") as UILabel;
        container = Find("CardContainer") as GameObject;
        gradeTexture = Find("Texture") as UISprite;
        cardItemList = new List<QualifyingCardItem>();
        gradeData = DATA.GetItemsByFilename("qualifying_grade") as Dictionary<int, object>;
    }

    public void SetData(int level, Vector3 containerPos, bool isCreate = true)
    {
        if (gradeData == null)
        {
            return;
        }
        if (!gradeData.ContainsKey(level) || gradeData[level] == null)
        {
            return;
        }

        Qualifying_gradeData data = (Qualifying_gradeData)gradeData[level];

        curLevel = level;

        int myMaxGrade = GlobalData.QualifyingMng.MyMaxGrade;
        // While an upgrade is pending the newest grade stays locked: with max grade 5, grade 5
        // counts as obtainable only after the flag is cleared.
        CanGet = GlobalData.QualifyingMng.IsUpdateGrade ? (level <= myMaxGrade - 1) : (level <= myMaxGrade);

        labelTitle.text = string.Format(LS.StrWithCharp("conquest_grade_02"), data.description);
        gradeTexture.spriteName = data.icon_id.ToString();
        // Card ids are colon-separated; unparsable or non-positive ids are skipped but keep their
        // position, so i, not cellIndex, sets the slot.
        string[] cards = data.cards.Split(':');
        count = cards.Length;
        int cardId = 0;
        int cellIndex = 0;
        float centerIndex = 1.5f;
        for (int i = 0; i < count; i++)
        {
            int.TryParse(cards[i], out cardId);
            if (cardId <= 0)
            {
                continue;
            }
            // Slot i sits in row i / 4 and column i % 4; columns are centred on 1.5, so x runs
            // -270, -90, 90, 270, and each row is 230 lower.
            int index = i / 4;
            int rIndex = i % 4;

            CardVO cardVo = GlobalData.PlayerVo.GetCardVoByModelId(cardId);

            if (isCreate)
            {
                GameObject cardItem = (GameObject)ResourceLoader.Instantiate("UI/Conquest/ConquestCardItem", container);
                QualifyingCardItem item = cardItem.AddComponent<QualifyingCardItem>();
                cardItemList.Add(item);
                cardItem.transform.localPosition = new Vector3(180 * (rIndex - centerIndex), -230 * index, 0);
            }
            // With isCreate false the existing items are reused in order by cellIndex, so this
            // grade must have been created earlier with the same card list.
            cardItemList[cellIndex++].SetData(cardVo, CanGet);
        }
        transform.localPosition = containerPos;
        // Height counts rows from all ids, skipped ones included: 5 ids give 1 + 4 / 4 = 2 rows
        // and 100 + 460 = 560.
        ContainerHeight = 100 + (1 + (count - 1) / 4) * 230;
    }

    public void ShowEffect(System.Action callAction)
    {
        // An inactive object cannot run a coroutine, so the callback is not called in that case.
        if (!gameObject.activeInHierarchy)
        {
            return;
        }
        StartCoroutine(PlayEffect(callAction));
    }

    private IEnumerator PlayEffect(System.Action callAction)
    {
        // Counts the container's children, which matches cardItemList while every created item
        // stays under the container.
        int count = container.transform.childCount;
        for (int i = 0; i < count; i++)
        {
            SingletonMono<GameBehaviourUtils>.Instance.PlayEffect("Effects/YT_pre/Effect_Troopjiesuo", cardItemList[i].spriteLock.transform, 6f, null);
        }
        yield return new WaitForSeconds(0.9f);
        // Clearing the flag before re-running SetData makes the newest grade obtainable, unlocking
        // its cards.
        GlobalData.QualifyingMng.IsUpdateGrade = false;
        SetData(curLevel, transform.localPosition, false);
        yield return new WaitForSeconds(1);
        callAction();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        cardItemList.Clear();
    }
}

public class QualifyingCardItem : ScriptBehaviour
{
    private GameObject cardPrefab;
    private UISprite spriteName;
    public UISprite spriteLock;
    private UISprite spriteBg;
    private UILabel labelName;
    private QualifyingCardPrefab prefabControl;
    private Vector3 cardVector3 = new Vector3(0, 24, 0);

    protected override void Awake()
    {
        base.Awake();
        labelName = Find("Label_Name") as UILabel;
        spriteName = Find("Sprite_Name") as UISprite;
        spriteLock = Find("Sprite_Lock") as UISprite;
        spriteBg = GetComponent<UISprite>();

        // Each card item creates its own lineup card child in Awake and raises it 24 units.
        cardPrefab = (GameObject)ResourceLoader.Instantiate("UI/BattleLineup/LineupCardItem");
        GameObjectUtility.AddGameObject(gameObject, cardPrefab);
        cardPrefab.transform.localPosition = cardVector3;
        NGUITools.SetActive(cardPrefab, true);
        prefabControl = cardPrefab.AddComponent<QualifyingCardPrefab>();
    }

    public void SetData(CardVO card, bool canGet)
    {
        if (card == null)
        {
            return;
        }
        if (prefabControl == null)
        {
            return;
        }
        
        labelName.text = LS.StrWithCharp(card.FixedData.Name);
        prefabControl.SetData(card, canGet);

        // Locked cards show the lock sprite and turn black; obtainable cards hide the lock and
        // turn white.
        if (!canGet)
        {
            NGUITools.SetActive(spriteLock.gameObject, true);
            UpdateCardColor(Color.black);
        }
        else
        {
            NGUITools.SetActive(spriteLock.gameObject, false);
            UpdateCardColor(Color.white);
        }
    }

    private void UpdateCardColor(Color color)
    {
        spriteLock.color = color;
        spriteName.color = color;
        spriteBg.color = color;
    }

}
