/*
 * Builds the pyramid map dialog with three pyramid entries and three chest buttons and keeps them
 * in step with pyramid data. Initialize starts coroutines that attach PyramidItem and BoxesItem
 * components to Item0–Item2 and Box0–Box2, keyed 1 to 3, and subscribes SetPyramidData to the
 * system and dungeon events; Dispose unsubscribes. Show sends the system request, and each event
 * refreshes every entry and chest from the data manager's tables by the same keys. A chest click
 * previews its rewards, claims it through the chest request, or reports it already taken,
 * depending on its state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BoxesItem : MonoBehaviour
{
    private int idex;
    private int modleId;
    private byte boxState;
    private UISprite boxBg;
    private UISprite selectBg;
    private BoxItem boxItem;
    public PyramidMapPanel panelReward;
    private void Awake()
    {
        boxBg = transform.Find("Box_Bg").GetComponent<UISprite>();
        selectBg = transform.Find("Select_Bg").GetComponent<UISprite>();
        selectBg.gameObject.SetActive(false);

        UIEventListener.Get(gameObject).onClick += OnClickBoxes;
    }

    /// <summary>
    /// State 0 is drawn dark without highlight, state 1 lit with the selection highlight, and any
    /// other state uses the other chest sprite; that last branch leaves the colour as it was.
    /// </summary>
    public void UpdateData(BoxItem data, int index)
    {
        if (data == null)
        {
            return;
        }
        boxItem = data;
        idex = index;
        modleId = boxItem.modelId;
        boxState = boxItem.state;
        if (boxState == 0)
        {
            boxBg.color = Color.black;
            boxBg.spriteName = "icon-baoxiang-b";
            selectBg.gameObject.SetActive(false);
        }
        else if (boxState == 1)
        {
            boxBg.color = Color.white;
            boxBg.spriteName = "icon-baoxiang-b";
            selectBg.gameObject.SetActive(true);
        }
        else
        {
            boxBg.spriteName = "icon-baoxiang-a";
            selectBg.gameObject.SetActive(false);
        }
    }

    private void OnClickBoxes(GameObject go)
    {
        // State 0 opens the reward panel with the owning map panel passed in, then starts the
        // panel's fill coroutine on this chest for its model id.
        if (boxState == 0)
        {
            PyramidRewardPanel panelscit = WindowStack.Instance.OpenWindow(WindowResId.PyramidRewardPanel, panelReward) as PyramidRewardPanel;
            StartCoroutine(panelscit.SetBoxesId(modleId));
        }
        else if (boxState == 1)
        {
            // The claim request sends the chest's key in the map, 1 to 3, not its model id.
            PyramidChest(idex);
        }
        else
        {
            ApplicationGlobal.tooltip.TooltipErrorMessage(LS.Str("pyramid_had_get_box"));
        }
    }

    private void PyramidChest(int boxesId)
    {
        PyramidMapModel.Instance.CG_PYRAMID_CHEST(boxesId);
    }
}

public class PyramidMapPanel : DomamolDialogBase
{
    private UILabel labelTitle;
    private UILabel labelPrompt;
    private UIButton btnClose;
    private Dictionary<int, PyramidItem> pyramidList;
    private Dictionary<int, BoxesItem> boxesList;
    private GameObject[] boxList;
    private GameObject[] itemList;

    private GameObject pyramidEffect;
    private GameObject textureBg0;

    protected override void Initialize()
    {
        base.Initialize();
        labelPrompt = Find("lblPrompt") as UILabel;
        btnClose = Find("btnClose") as UIButton;
        textureBg0 = Find("textureObj") as GameObject;
        (Find("lblTitle") as UILabel).text = LS.Str("pyramid_title");
        labelPrompt.text = LS.Str("pyramid_hint");

        // InitGameObj runs its loop before its first yield, so the dictionaries exist when
        // Initialize returns; PlayEffect waits 0.1 seconds before creating the effect.
        StartCoroutine(PlayEffect());
        StartCoroutine(InitGameObj());

        UIEventListener.Get(btnClose.gameObject).onClick = OnButtonClose;
        Messenger.AddListener(PyramidMapEvent.PYRAMIDSYSTEM.ToString(), SetPyramidData);
        Messenger.AddListener(PyramidMapEvent.PYRAMIDDUN.ToString(), SetPyramidData);
    }

    protected override void Dispose()
    {
        base.Dispose();
        Messenger.RemoveListener(PyramidMapEvent.PYRAMIDSYSTEM.ToString(), SetPyramidData);
        Messenger.RemoveListener(PyramidMapEvent.PYRAMIDDUN.ToString(), SetPyramidData);
    }

    protected override void Show()
    {
        base.Show();
        AudioManager.Play(AudioEnum.Audio_Popup_Window);
        PyramidMapModel.Instance.CG_PYRAMID_SYSTEM();

    }
    private IEnumerator InitGameObj()
    {
        itemList = new GameObject[3];
        pyramidList = new Dictionary<int, PyramidItem>();
        for (int i = 0; i < itemList.Length; i++)
        {
            itemList[i] = Find("Item" + i) as GameObject;
            PyramidItem item = NGUITools.AddMissingComponent<PyramidItem>(itemList[i]);
            pyramidList.Add(i + 1, item);
        }

        boxList = new GameObject[3];
        boxesList = new Dictionary<int, BoxesItem>();
        for (int j = 0; j < boxList.Length; j++)
        {
            boxList[j] = Find("Box" + j) as GameObject;
            BoxesItem itemVo = NGUITools.AddMissingComponent<BoxesItem>(boxList[j]);
            // Each chest holds the map panel so it can pass it on when opening the reward panel.
            itemVo.panelReward = this;
            boxesList.Add(j + 1, itemVo);
        }
        yield return null;
    }

    private IEnumerator PlayEffect()
    {
        yield return new WaitForSeconds(0.1f);
        if (pyramidEffect == null)
        {
            // The effect is instantiated once under the background object and reused; later runs
            // only activate it.
            pyramidEffect = ResourceLoader.Instantiate("Effects/YT_pre/Effect_jinzita", textureBg0.gameObject);
            pyramidEffect.SetActive(false);
        }
        pyramidEffect.SetActive(true);
    }

    private void CloseEffect()
    {
        if (pyramidEffect != null)
            pyramidEffect.SetActive(false);
    }

    private void SetPyramidData()
    {
        // Each key 1 to 3 must exist in PyramidDic and BoxDic, or the indexer throws.
        foreach (KeyValuePair<int, PyramidItem> item in pyramidList)
        {
            Dictionary<int, PyramidVO> dic = GlobalData.PyramidDataManager.PyramidDic;
            PyramidItem pry = item.Value;
            pry.UpdateData(dic[item.Key], item.Key);
        }

        UpdateBoxes();
    }

    private void UpdateBoxes()
    {
        foreach (KeyValuePair<int, BoxesItem> item in boxesList)
        {
            Dictionary<int, BoxItem> dic = GlobalData.PyramidDataManager.BoxDic;
            BoxesItem bosxs = item.Value;
            bosxs.UpdateData(dic[item.Key], item.Key);
        }
    }

    private void OnButtonClose(GameObject go)
    {
        // Hides the effect before the dialog closes.
        CloseEffect();
        Close();
    }

}
