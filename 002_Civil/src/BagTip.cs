using UnityEngine;

/// <summary>
/// The hint on the main screen's bag button: shown while the bag holds an item that carries the
/// use hint. The bag's replies broadcast "bagTip" whenever its contents change.
/// </summary>
public class BagTip : MonoBehaviour
{
    private GameObject goHint;

    void Awake()
    {
        goHint = transform.Find("SpriteHint").gameObject;

        Messenger.AddListener("bagTip", UpdateTip);

        UpdateTip();
    }

    void UpdateTip()
    {
        goHint.SetActive(GlobalData.ItemDataMng.GetItemTip());
    }

    void OnDestroy()
    {
        Messenger.RemoveListener("bagTip", UpdateTip);
    }
}
