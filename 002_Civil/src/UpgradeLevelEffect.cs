/*
 * Plays a level-up popup. On enable both textures start transparent, fade in at 0.1 s and 0.2 s,
 * and at 1.5 s fade out over 0.3 s. When the back texture's fade finishes, it clears
 * UIPriorityManager's busy flag so the next queued UI action can run, then destroys itself.
 * SetLevel finds the level label on first use.
 */
using UnityEngine;
public class UpgradeLevelEffect : MonoBehaviour
{
    public GameObject TextureBack;
    public GameObject TextureFront;
    UILabel lblLevel;

    float hideDelayTime = 1.5f;
    bool isInit = false;

    void OnEnable()
    {
        TextureBack.GetComponent<UIWidget>().alpha = 0;
        TextureFront.GetComponent<UIWidget>().alpha = 0;

        Invoke("ShowTextureFront", 0.1f);
        Invoke("ShowTextureBack", 0.2f);
        Invoke("Hide", hideDelayTime);
    }

    public void SetLevel(int level)
    {
        if (!isInit)
        {
            Init();
        }
        lblLevel.text = level.ToString();
    }

    private void Init()
    {
        lblLevel = transform.Find("TextureFront/LabelLevel").GetComponent<UILabel>();
        isInit = true;
    }

    void ShowTextureBack()
    {
        TweenAlpha.Begin(TextureBack, 0.2f, 1);
    }

    void ShowTextureFront()
    {
        TweenAlpha.Begin(TextureFront, 0.2f, 1);
    }

    void Hide()
    {
        TweenAlpha.Begin(TextureFront, 0.3f, 0);
        TweenAlpha.Begin(TextureBack, 0.3f, 0).SetOnFinished(() =>
        {
            SingletonMono<UIPriorityManager>.Instance.busy = false;
            DestroyObj();
        });
    }

    void DestroyObj()
    {
        Destroy(gameObject);
    }
}
