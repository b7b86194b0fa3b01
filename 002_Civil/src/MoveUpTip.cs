/*
 * Spawns a floating tip that rises 200 units over 0.8 s and then destroys itself. Show clones an
 * item at 0.3 scale into a fresh tip instance. ShowGangCoin and ShowGangContribute instead set an
 * "x" count label, keep the content hidden for a delay, then reveal it with a coin or contribution
 * icon. MoveUp raises the tip's own panel depth above the nearest ancestor panel so the tip draws
 * on top of it.
 */
using UnityEngine;
using System.Collections;

using Civil.Data.House;

public class MoveUpTip : MonoBehaviour {

    private UILabel lbl;
    /// <summary>
    /// Local offset of the cloned item inside the tip.
    /// </summary>
    public Vector3 localPostion = new Vector3(-45, 0, 0);
    private bool init = false;
    private UISprite spriteIcon;
    private GameObject whole;

    void Awake()
    {
        spriteIcon = transform.Find("whole/Sprite").GetComponent<UISprite>();
        whole = transform.Find("whole").gameObject;
    }

    public static void Show(GameObject parent,GameObject item, string labelContent)
    {
        GameObject obj = ResourceLoader.Instantiate("UI/House/MoveUpTip", parent);
        // The prefab may already carry the component. Awake runs when it is added, so the cached
        // references are ready before Show and SetLabel use them.
        MoveUpTip moveUp = NGUITools.AddMissingComponent<MoveUpTip>(obj);
        moveUp.Show(item);
        moveUp.SetLabel(labelContent);
    }
    //显示铜钱获得
    public static void ShowGangCoin(GameObject parent, Vector3 localPos, int number, float delay)
    {
        GameObject obj = ResourceLoader.Instantiate("UI/House/MoveUpTip", parent);
        obj.transform.localPosition = localPos;
        MoveUpTip moveUp = NGUITools.AddMissingComponent<MoveUpTip>(obj);
        // The content stays hidden until the delay ends; the rise also starts only then.
        moveUp.whole.SetActive(false);
        moveUp.SetLabel("x" + number.ToString());
        moveUp.ShowCoinDelay(delay);
    }

    //显示帮贡获得
    public static void ShowGangContribute(GameObject parent, Vector3 locPos, int number, float delay)
    {
        GameObject obj = ResourceLoader.Instantiate("UI/House/MoveUpTip", parent);
        obj.transform.localPosition = locPos;

        MoveUpTip moveUp = NGUITools.AddMissingComponent<MoveUpTip>(obj);
        moveUp.whole.SetActive(false);
        moveUp.SetLabel("x" + number.ToString());
        moveUp.ShowContDelay(delay);
    }

    void ShowCoinDelay(float delay)
    {
        StartCoroutine(ShowCoinDelayReal(delay));
    }

    void ShowContDelay(float delay)
    {
        StartCoroutine(ShowContDelayReal(delay));
    }


    IEnumerator ShowCoinDelayReal(float delay)
    {
        // With zero or negative delay, the coroutine reveals the tip and starts the rise in the
        // same frame it was started.
        if (delay > 0.0f)
            yield return new WaitForSeconds(delay);
        whole.SetActive(true);
        ShowCoin();
        yield return null;
    }

    IEnumerator ShowContDelayReal(float delay)
    {
        if (delay > 0.0f)
            yield return new WaitForSeconds(delay);
        whole.SetActive(true);
        ShowContribute();
        yield return null;
    }

    void ShowCoin()
    {
        spriteIcon.gameObject.SetActive(true);
        spriteIcon.spriteName = "Picture-gonghuibi";
        MoveUp();
    }

    void ShowContribute()
    {
        spriteIcon.gameObject.SetActive(true);
        spriteIcon.spriteName = "Picture-gngxianbi"; 
        MoveUp();
    }

    void Show(GameObject item)
    {
        spriteIcon.gameObject.SetActive(false);
        // The clone is parented under the tip so that it rises with it.
        GameObject itemObj = GameObject.Instantiate(item) as GameObject;

        itemObj.transform.parent = transform;
        itemObj.transform.localPosition = localPostion;
        itemObj.transform.localScale = new Vector3(0.3f, 0.3f, 1);


        // The clone's name label is hidden when present.
        Transform lblName = itemObj.transform.FindChild("LabelName");
        if (null != lblName)
        {
            lblName.gameObject.SetActive(false);
        }

        MoveUp();

    }

   

    void MoveUp()
    {
        UIPanel parentPanel = FindParentPanel();
        if (null != parentPanel)
        {
            UIPanel anim = base.GetComponent<UIPanel>();
            if (null != anim)
            {
                // Only applies when the tip has its own UIPanel; it is placed one depth above the
                // ancestor panel.
                anim.depth = parentPanel.depth+1;
            }
        }

        // Destruction is scheduled for the same 0.8 s as the tween, so the tip disappears when it
        // reaches the top.
        LeanTween.moveLocal(gameObject, transform.localPosition + new Vector3(0, 200, 0), 0.8f).setEase(LeanTweenType.easeOutSine);
        Invoke("DeleteItself", 0.8f);
    }

    void SetLabel(string labelContent)
    {
        UILabel label = transform.FindChild("whole/Label").gameObject.GetComponent<UILabel>();
        // A null or empty text falls back to a default localized message.
        if (string.IsNullOrEmpty(labelContent))
        {
            label.text = LS.Str("homestead_duihuancg");
        }
        else
        {
            label.text = labelContent;
        }
    }

    void DeleteItself()
    {
        GameObject.Destroy(gameObject);
    }

    UIPanel FindParentPanel()
    {
        // The check runs before each lookup, so at most 21 ancestors are searched. If no panel is
        // found among them, or the root is reached first, the method returns null.
        int MAXTRYNUM = 20;
        int currentTryNum = 0;
        Transform parent = null;
        UIPanel parentPanel = null;
        parent = transform.parent;
        while ((null == parentPanel) && (null != parent))
        {
            if (currentTryNum > MAXTRYNUM)
            {
                break;
            }
            parentPanel = parent.GetComponent<UIPanel>();
            currentTryNum++;
            parent = parent.parent;
        }
        return parentPanel;
    }
	
}
