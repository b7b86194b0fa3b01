/*
 * Reveals a list of sweep results one entry at a time. Show clears old entries and adds the first.
 * Each later entry is added when a SWEEP_RESULT_ITEM_OVER event arrives, presumably after the
 * previous entry finishes. Entries are stacked at increasing local y and the scroll view follows
 * them. Once every result is placed, the confirm button and one repeat button appear. The repeat
 * button is single-sweep or five-sweep, matching whether one or several results were shown.
 */
using System.Collections.Generic;
using UnityEngine;

public class SweepResult : MonoBehaviour
{
    private GameObject awardObj;
    private GameObject container;
    private GameObject dragContainer;
    private UIButton btnOnceAgain;
    private UIButton btnTenAgain;
    private UIButton btnCertain;
    private Transform panelAward;
    private UIScrollView awardScrollview;

    private List<SweepVO> sweeps;
    private CitySystemSweepVo curSweep;

    /// <summary>
    /// Position of the next result in sweeps; CheckSweep advances it and compares it with curCount.
    /// </summary>
    private byte index = 0;
    private int curCount;
    /// <summary>
    /// Local y at which the next entry is placed: the previous entry's y plus its height.
    /// </summary>
    private float lastItemHeight = 0;
    private float panelHeight;

    private void Awake()
    {
        panelAward = transform.FindChild("Panel_Award");
        awardScrollview = panelAward.GetComponent<UIScrollView>();
        btnCertain = transform.FindChild("Button_Certain").GetComponent<UIButton>();
        btnOnceAgain = transform.FindChild("Button_Once_Again").GetComponent<UIButton>();
        btnTenAgain = transform.FindChild("Button_Ten_Again").GetComponent<UIButton>();
        container = transform.FindChild("Panel_Award/Container").gameObject;
        dragContainer = transform.FindChild("Container").gameObject;
        panelHeight = transform.FindChild("Panel_Award").GetComponent<UIPanel>().height;

        UIEventListener.Get(btnCertain.gameObject).onClick += OnCertain;
        UIEventListener.Get(btnOnceAgain.gameObject).onClick += OnOnceAgain;
        UIEventListener.Get(btnTenAgain.gameObject).onClick += OnTenAgain;
        // This event drives the reveal loop; it is removed in OnDestroy.
        Messenger.AddListener(CruciataEvent.SWEEP_RESULT_ITEM_OVER.ToString(), CheckSweep);
    }

    private void OnDestroy()
    {
        Messenger.RemoveListener(CruciataEvent.SWEEP_RESULT_ITEM_OVER.ToString(), CheckSweep);
    }

    private void OnCertain(GameObject go)
    {
        AudioManager.Play(AudioEnum.Audio_Close_Button_Click);
        WindowStack.Instance.OpenWindow(WindowResId.SweepAwardPanel);

        // Closing broadcasts two completion events after opening the sweep award window.
        Messenger.Broadcast(CruciataEvent.FORT_SWEEP_OVER.ToString());
        Messenger.Broadcast(CardSystemEvent.WASH_RESULT_OVER.ToString());
    }

    private void OnOnceAgain(GameObject go)
    {
        CruciataModel.Instance.CG_SWEEP(GlobalData.CruciataVO.selectFortId, 1);
    }

    private void OnTenAgain(GameObject go)
    {
        // The button named for ten repeats sends a five-sweep request, the same count Flag uses
        // for its five-sweep button.
        CruciataModel.Instance.CG_SWEEP(GlobalData.CruciataVO.selectFortId, 5);
    }

    public void Show(List<SweepVO> list)
    {
        sweeps = list;
        curCount = sweeps.Count;

        // An empty list returns early and leaves the previous display and buttons as they were.
        if (curCount == 0) return;

        // All buttons and the drag area are hidden while results are revealed.
        btnCertain.gameObject.SetActive(false);
        dragContainer.SetActive(false);
        btnOnceAgain.gameObject.SetActive(false);
        btnTenAgain.gameObject.SetActive(false);

        index = 0;
        lastItemHeight = 0;
        // The child at index 0 is destroyed once per original child; DestroyImmediate detaches it
        // at once, so each pass removes a new first child.
        for (int i = container.transform.childCount; i > 0; i-- )
        {
            DestroyImmediate(container.transform.GetChild(0).gameObject);
        }

        CheckSweep();
    }

    private void CheckSweep()
    {
        if (index < curCount)
        {
            // An entry is created from awardObj under the container, and a CruciataSweepItem shows
            // the next result.
            GameObject go = NGUITools.AddChild(container, awardObj);
            go.transform.localPosition = new Vector3(0, lastItemHeight);
            CruciataSweepItem item = go.AddComponent<CruciataSweepItem>();
            item.Show(sweeps[index++]);

            // Entries stack upward in y. For example, entries 100 units tall are placed at 0, 100,
            // 200.
            lastItemHeight = item.itemHeight + go.transform.localPosition.y;

            // The first entry resets the scroll view. From the fourth on, the view is moved by
            // content height minus panel height so the newest entry stays in view. The second and
            // third leave the view untouched.
            if (index == 1) 
            {
                awardScrollview.ResetPosition();
            }
            else if (index > 3)
            {
                awardScrollview.ResetPosition();
                awardScrollview.MoveRelative(new Vector3(0, awardScrollview.bounds.size.y - panelHeight));
            }
        }
        else
        {
            btnCertain.gameObject.SetActive(true);
            // A single result offers another single sweep; several results offer the five-sweep
            // button.
            if (curCount == 1)
            {
                btnOnceAgain.gameObject.SetActive(true); 
            }
            else
            {
                btnTenAgain.gameObject.SetActive(true); 
            }

            dragContainer.SetActive(true);
        }
    }
}
