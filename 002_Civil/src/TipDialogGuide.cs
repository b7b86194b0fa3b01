/*
 * Shows an NPC dialog with text at a point, seen through a child camera, and slides it in sideways
 * with a TweenPosition. Awake records scale factors from the 1280x720 design to the real screen
 * and caches the children. The Show overloads turn positions into world points through the camera.
 * ShowRealPos lays out the side and restarts the tween.
 */
#region auto class begin
#pragma warning disable
	using UnityEngine;
	
	using System.Linq;

#endregion auto class end

public class TipDialogGuide : MonoBehaviour {
	private UILabel label;
	private Transform npcLayerObj;
	private Transform tipDialog;
	private Camera _camera;
	TweenPosition tp;
	Vector3 screen = Vector3.one;
	float aspectRatio = 0;

	private void Awake(){
		float height = Screen.height;
		float width = Screen.width;

		aspectRatio = width / height;
		// For example, 1920x1080 gives (1.5, 1.5, 1).
		screen = new Vector3 (width / 1280f, height / 720f, 1);
		// The whole guide shrinks only on screens narrower than 1280 and never enlarges.
		transform.localScale = Vector2.one * Mathf.Min (1, width / 1280f);

		_camera = transform.FindChild("Camera").GetComponent<Camera>();
		tipDialog = transform.FindChild("Camera/Tip_Dialog");
		label = transform.FindChild("Camera/Tip_Dialog/Dialog_Layer/Label").GetComponent<UILabel>();
		npcLayerObj = transform.FindChild("Camera/Tip_Dialog/Dialog_Layer/Npc_Layer");

		GameObject dialog_Layer = transform.FindChild("Camera/Tip_Dialog/Dialog_Layer").gameObject;
		tp = dialog_Layer.GetComponent<TweenPosition>();
		// A tween is added only if none exists, with its target set to the layer's current
		// position; an existing tween keeps its own settings.
		if (tp == null) {
			tp = dialog_Layer.gameObject.AddComponent<TweenPosition>();
			tp.duration = 0.8f;
			tp.to = dialog_Layer.transform.localPosition;
		}
	}

	public void Show(Vector3 pos, Vector3 offset, string content, bool isLeft){
		// This overload treats pos as screen pixels and scales only the offset; z acts as distance
		// from the camera.
		ShowRealPos (_camera.ScreenToWorldPoint(pos + new Vector3(offset.x * screen.x, offset.y * screen.y, offset.z * screen.z)), content, isLeft);
	}


	public void Show(Vector3 pos, string content, bool isLeft){
		// Here the design position itself is scaled, including z, before ScreenToWorldPoint.
		ShowRealPos (_camera.ScreenToWorldPoint(new Vector3(pos.x * screen.x, pos.y * screen.y, pos.z * screen.z)), content, isLeft);
	}

	public void ShowRealPos(Vector3 pos, string content, bool isLeft){
		label.transform.localPosition = new Vector3 (isLeft ? 71 : -68, 0, 0);
		npcLayerObj.transform.localScale = new Vector3 (isLeft ? 1 : -1, 1, 1);
		label.text = content;

		// Aspect ratios near 4:3 (1.33 lies between the bounds) shrink the dialog to 0.8.
		if (aspectRatio > 1.23f && aspectRatio < 1.43f) {
			tipDialog.position = pos;
			tipDialog.transform.localScale = Vector3.one * 0.8f;
		} else {
			tipDialog.position = pos;
			tipDialog.transform.localScale = Vector3.one;
		}

		// Slides in from local x of -800 or 800 to tp.to, keeping tp.to's y and z.
		float x = isLeft ? -800 : 800;
		tp.from = new Vector3 (x, tp.to.y, tp.to.z);
		tp.ResetToBeginning ();
		tp.PlayForward ();

		gameObject.SetActive (true);
	}
	public void Hide(){
		gameObject.SetActive (false);
	}
}
