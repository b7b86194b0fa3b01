/*
 * Builds a friend picker from a template row: each friend gets one cloned row, reused across
 * updates and keyed by player id. The row's name is that id, so a click can parse it back,
 * broadcast that friend and hide the picker.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class ChatFriendSelectItem : MonoBehaviour {

	//好友列表
    UIScrollView scrollView;
	UIGrid rootTable;
	GameObject itemGo;

	/// <summary>
	/// Rows are never removed here, so friends missing from a later list keep their rows.
	/// </summary>
	Dictionary<long,ItemElem> mItems = new Dictionary<long,ItemElem>();

	void Awake()
	{
        scrollView = transform.FindChild ("bg/scrollView").GetComponent<UIScrollView> ();
        rootTable = transform.FindChild ("bg/scrollView/grid").GetComponent<UIGrid> ();
        itemGo = transform.FindChild ("bg/scrollView/friendItem").gameObject;
	}

	public void UpdataItem(List<FriendItemData> friends)
	{
		ItemElem ie = null;
		foreach (FriendItemData data in friends) 
		{
			if(data == null)
				continue;

			if(mItems.ContainsKey(data.PlayerId))
			{
				ie = mItems[data.PlayerId];
			}
			else
			{
				GameObject itemObj = UnityEngine.Object.Instantiate (itemGo) as GameObject;
				itemObj.transform.parent = rootTable.transform;
				itemObj.transform.localScale = Vector3.one;
				itemObj.name = data.PlayerId.ToString();
				itemObj.SetActive(true);
				ie = new ItemElem();
				
				ie.labelName = itemObj.transform.FindChild("Label").GetComponent<UILabel>();
				
				mItems.Add(data.PlayerId,ie);
				
				// Assigned with =, replacing any earlier handler on the clone.
				UIEventListener.Get(itemObj).onClick = OnClick;
			}
			ie.labelName.text = data.PlayerName;
			ie.roleId = data.PlayerId;
		}
		rootTable.repositionNow = true;
		StartCoroutine(MakeList2Bottom());
	}
	
	IEnumerator MakeList2Bottom()
	{
		// Waits one frame so the grid has repositioned before the drag amount is reset.
		yield return 0;
		scrollView.SetDragAmount(0,0,false);
	}
	
	void OnClick(GameObject go)
	{
		long playerId = long.Parse(go.name);
		Messenger.Broadcast<long>(ChatEvent.CHAT_SendToFriendSync.ToString(), playerId);
		gameObject.SetActive(false);
	}
}

public class ItemElem
{
	public UILabel labelName;
	public long roleId;
}
