/*
 * Shows and hides an emote panel whose buttons each append a fixed code to the chat input; click
 * handlers are added on enable and removed on disable so re-enabling the component never stacks
 * them.
 */
using UnityEngine;

public class ChatFaceController : MonoBehaviour
{
	private static string[] FaceEncode = new string[] {"902001","902002","902003","902004","902005","902006","902007","902008"};
	public GameObject FacePanelObj;
	public UIButton[] FacesButton;
	public UIInput MsgInput;
	void OnEnable()
	{
		for (int i = 0, max = FacesButton.Length; i < max; i++)
		{
			UIEventListener.Get(FacesButton[i].gameObject).onClick += OnClickFaceButton;
		}
	}
	
	void OnDisable()
	{
		for (int i = 0, max = FacesButton.Length; i < max; i++)
		{
			UIEventListener.Get(FacesButton[i].gameObject).onClick -= OnClickFaceButton;
		}
	}
	
	public void OnClickOpenFacePanelButton()
	{
		FacePanelObj.SetActive(true);
	}
	
	public void OnClickCloseFacePanelButton()
	{
		FacePanelObj.SetActive(false);
	}
	
	public void OnClickFaceButton(GameObject go)
	{
		// The button's GameObject name must be a number, its index into FaceEncode; an index past
		// the table adds nothing but still closes the panel.
		int index = int.Parse(go.name);
		if (null != MsgInput)
		{
			if (index < FaceEncode.Length)
			{
				MsgInput.value += FaceEncode[index];
			}
		}
		FacePanelObj.SetActive(false);
	}
}
