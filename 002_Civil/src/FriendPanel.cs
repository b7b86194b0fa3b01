using UnityEngine;


public class FriendPanel : JallavanDialogBase {
	private UIButton backBtn;
	public FriendViewControl ViewControl;

	protected override void Initialize () {
		base.Initialize();
		backBtn = Find("Button_Back") as UIButton;

        if (transform.GetComponent<FriendViewControl>() == null)
        {
            transform.gameObject.AddComponent<FriendViewControl>();
        } 
		ViewControl = transform.GetComponent<FriendViewControl>();
        ViewControl.friendPanel = this;
		ViewControl.Initialize();
		UIEventListener.Get(backBtn.gameObject).onClick += OnClickBack;
	}

	private void OnClickBack(GameObject go) {
		AudioManager.Play(AudioEnum.Audio_Button_Click);
		Close();
	}

	protected override void Show () {
		base.Show();
		AudioManager.Play(AudioEnum.Audio_Popup_Window);

		if (GlobalData.FriendManager.IsInitData)
		{
            StartCoroutine(ViewControl.InitViewControl());
		}
		else
		{
			FriendController.Instance.CG_FRIEND();
			FriendController.Instance.CG_FRIEND_ADD_LIST();
		}
	}
}
