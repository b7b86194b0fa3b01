/*
 * Builds a scrolling column of grade containers, from the grade above the given one down to grade
 * 1. Containers are created once and kept in containerList, so a later ShowPanel re-points the
 * existing ones before creating any more. When the manager reports a grade change, the top
 * container stays hidden while the second plays its effect. UpdateScrollView then reveals the top
 * container and bounces the column to the second row.
 */
using System.Collections.Generic;
using UnityEngine;

public class QualifyingCardsPanel : DomamolDialogBase
{
    private GameObject buttonBack;
    private GameObject cardContainerPrefab;
    private GameObject cardsContainer;
    private UIScrollView scrollView;
    private List<QualifyingCardContainer> containerList;
    private int maxCount;
    private int showGrade;
    private Vector3 posVector3 = new Vector3(0, 0, -500f);
    public UIPanel panel { get; private set; }

    protected override void Initialize()
    {
        base.Initialize();
        buttonBack = Find("Button_Back") as GameObject;
        cardContainerPrefab = Find("ConquestCardContainer") as GameObject;
        scrollView = Find("Scroll View") as UIScrollView;
        cardsContainer = NGUITools.AddChild(scrollView.gameObject);
        panel = scrollView.GetComponent<UIPanel>();

        (Find("Label_Title") as UILabel).text = LS.StrWithCharp("conquest_grade_01");
        containerList = new List<QualifyingCardContainer>();
        maxCount = (DATA.GetItemsByFilename("qualifying_grade") as Dictionary<int, object>).Count;
        UIEventListener.Get(buttonBack).onClick += OnClickBack;
    }

    public void ShowPanel(int grade)
    {
        int containerCount = containerList.Count;
        this.transform.localPosition = posVector3;
        // Rows start one grade above the argument: ShowPanel(5) fills rows for grades 6, 5, 4, 3,
        // 2, 1 from top to bottom.
        int index = grade + 1;
        showGrade = index;
        Vector3 pos = Vector3.zero;       
        for (int i = 0; i < containerCount; i++)
        {
            containerList[i].SetData(index, pos, true);
            // Each row sits below the previous one, because its height is subtracted from the
            // running y.
            pos.y -= containerList[i].ContainerHeight;
            index--;
        }
        // Carries on from the index where the reuse loop stopped, so containers are created only
        // for grades not yet covered; ids with no table entry get no row.
        for (; index >= 1; index--)
        {
            object indexMap = DATA.GetItemInFileById("qualifying_grade", index);
            if (indexMap == null)
                continue;
            GameObject go = NGUITools.AddChild(cardsContainer, cardContainerPrefab);
            NGUITools.SetActive(go, true);
            var container = go.AddComponent<QualifyingCardContainer>();
            container.SetData(index, pos, true);
            containerList.Add(container);
            pos.y -= container.ContainerHeight;
        }
        if (GlobalData.QualifyingMng.IsUpdateGrade)
        {
            NGUITools.SetActive(containerList[0].gameObject, false);
        }
        scrollView.ResetPosition();

        // With two or more rows, the second row's effect runs first and calls UpdateScrollView
        // when it ends; with a single row, that row is simply shown again.
        if (containerList.Count > 1 && GlobalData.QualifyingMng.IsUpdateGrade)
        {
            containerList[1].ShowEffect(UpdateScrollView);
        }
        else if (containerList.Count > 0 && GlobalData.QualifyingMng.IsUpdateGrade)
        {
            NGUITools.SetActive(containerList[0].gameObject, true);
        }
    }

    private void UpdateScrollView()
    {
        NGUITools.SetActive(containerList[0].gameObject, true);
        // Moves the whole column, over one second with a bouncing ease, to the second row's local
        // y.
        LeanTween.moveLocalY(cardsContainer,containerList[1].transform.localPosition.y ,1f).setEase(LeanTweenType.easeOutBounce);
    }

    private void OnClickBack(GameObject go)
    {
        Close();
    }

    protected override void Dispose()
    {
        base.Dispose();
        containerList.Clear();
    }
}
