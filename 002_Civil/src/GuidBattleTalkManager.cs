/*
 * Speech bubble that shows one guide line and is hidden while morale is below its provision
 * threshold. It listens for provision updates from Awake until OnDestroy, where it also calls
 * DestroyAction so the owner can drop its reference.
 */
using System;
using UnityEngine;

public class GuidBattleTalkManager : MonoBehaviour
{
    private UILabel labelTalk;
    private UISprite spriteTalk;
    public System.Action<GuidBattleTalkManager> DestroyAction;
    //卡片门神Id是多少
    public int cardId;
    //当前需要士气是多少
    public int provision;

	// Use this for initialization
	void Awake () 
    {
        labelTalk = transform.FindChild("Sprite_Talk/Label_Talk").GetComponent<UILabel>();
        spriteTalk = transform.FindChild("Sprite_Talk").GetComponent<UISprite>();
        Messenger.AddListener(BattleEvent.UPDATE_PROVISION.ToString(), UpdateProvision);
	}

    void OnDestroy()
    {
        if (DestroyAction != null)
        {
            DestroyAction(this);
        }
        Messenger.RemoveListener(BattleEvent.UPDATE_PROVISION.ToString(), UpdateProvision);
    }
	
    /// <summary>
    /// The bubble is made 50 taller than the label and raised by half its height, so a 40-high
    /// label gives a 90-high bubble centred at y 45.
    /// </summary>
    public void Show(string p)
    {
        labelTalk.text = p;
        spriteTalk.height = labelTalk.height + 50;
        spriteTalk.transform.localPosition = new Vector3(spriteTalk.transform.localPosition.x, spriteTalk.height / 2f, spriteTalk.transform.localPosition.z);
    }

    private void UpdateProvision(object lastProveison,object updateProvesion)
    {
        // The first value is the morale after the change (the packet's lastProvision), the second the change.
        gameObject.SetActive((int)lastProveison >= provision);
    }
}
