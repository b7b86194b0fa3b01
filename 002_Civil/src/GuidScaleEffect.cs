/*
 * Animates a material texture's tiling scale from one value to another over duration seconds,
 * adjusting the offset so a chosen screen point stays centred. The constructor takes the
 * material's current scale as the target and starts from 0.83 of it. Show sets the position and
 * restarts the animation; Hide animates out to 500. Update must be called every frame for the
 * animation to advance.
 */
#region auto class begin
#pragma warning disable
	using UnityEngine;
	
	using System.Linq;

#endregion auto class end

public class GuidScaleEffect 
{
	private float ratio;
	Material material;
	string propertyName; 
	Vector2 fromScale = Vector2.one;
	Vector2 toScale = Vector2.one;
	Vector2 curScale = Vector2.one;
	Vector2 scale = Vector2.one;
	Vector2 postion = Vector2.zero;
	Vector2 size = new Vector2 (1280, 720);
	public float duration = 0.2f; 
	public bool IsShow{ get; private set; }
	float startTime = -100;

	public GuidScaleEffect (Material material, string propertyName)
	{
		this.material = material;
		this.propertyName = propertyName;
		scale = material.GetTextureScale(propertyName);
		toScale = scale;
		fromScale = toScale * 0.83f;
	}

	public void Show(Vector2 pos){
		// ratio maps screen pixels to the 720-high design, for example 0.5 on a 1440-high screen.
		ratio = size.y / Screen.height;
		Show (pos, fromScale, toScale);
	}

	public void Update(){
		if (curScale == toScale) {
			return;
		}
		// Elapsed time over duration, made positive and clamped to 1. With duration 0.2, 0.1 s
		// after Reset gives 0.5; at 1, curScale equals toScale and Update stops.
		float factor = ((Time.time - startTime) / duration);
		factor = factor < 0 ? -factor : factor;
		factor = factor > 1 ? 1 : factor;
		curScale = fromScale + (toScale - fromScale) * factor;
		material.SetTextureScale (propertyName, curScale);
		updatePos ();
	}

	private void updatePos(){
		material.SetTextureOffset (propertyName, new Vector2 (getOffset(postion.x ,size.x, curScale.x ) , getOffset(postion.y ,size.y, curScale.y )));
	}

	private float getOffset(float pos, float size, float scale){
		if (size == 0 || scale == 0)
			return 0;
		// Centres the given design position. For example, pos 0 yields offset 0.5, and larger
		// scales shift the offset faster.
		return -pos * scale * ratio / size + 0.5f;
	}
	
	public void Show(Vector2 pos, Vector2 from, Vector2 to){
		ratio = size.y / Screen.height;
		IsShow = true;
		toScale = to;
		fromScale = from;
		postion = pos;
		scale = to;
		Reset ();
	}

	public void SetPosition(Vector2 pos){
		// The position is kept while hidden but applied immediately only when shown.
		postion = pos;
		if (!IsShow)
			return;
		updatePos ();
	}

	public void Reset(){
		startTime = Time.time;
		curScale = fromScale;
	}

	public void Hide(){

		if (!IsShow)
			return;
		IsShow = false;
		// Hide starts from the last shown target scale, not from the scale currently on screen.
		fromScale = scale;
		toScale = new Vector2 (500, 500);
		Reset ();
	}
}
