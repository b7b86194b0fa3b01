/*
 * One quick-phrase row: Awake wires its send button, SetData stores the phrase id and the list's
 * root object, and a click asks ChatModel to send the phrase by id, then hides the list.
 */
using UnityEngine;

public class ChatQuickSelectItem : ScriptBehaviour
{
    private  GameObject sendBtn;
    private  UILabel btnLabel;
    private  UILabel infoLabel;
    private int id;
    private GameObject parentGo;
    protected override void Awake()
    {
        base.Awake();
        sendBtn = transform.FindChild("btnSend").gameObject;
        btnLabel = transform.FindChild("btnSend/sendLabel").GetComponent<UILabel>();
        infoLabel =transform.FindChild("Label").GetComponent<UILabel>();
        btnLabel.text = LS.Str("common_send");
        UIEventListener.Get(sendBtn).onClick = OnSendBtnClick;
    }
    public void SetData(GameObject go,Fast_chatData chatData)
    {
        parentGo = go;
        infoLabel.text = chatData.contentSelect;
        id = chatData.id;
    }
    private void OnSendBtnClick(GameObject obj)
    {
        ChatModel.Instance.CG_SEND_FAST_CHAT(id);
        parentGo.SetActive(false);
    }
}
