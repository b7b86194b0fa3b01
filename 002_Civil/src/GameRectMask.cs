/*
 * Dims the screen with a translucent black texture and cuts transparent holes into it to highlight
 * guide targets, with a flashing sprite framing each hole. Awake sizes the texture from the design
 * resolution times ratio and binds it to the sibling UITexture. Focus(List) hides the existing
 * sprites, then repaints the texture and places the sprites. When IsUpdate is set, Update repeats
 * this each frame from Rects. Sprites grows by cloning the first child sprite, and those clones
 * are reused on later calls.
 */
#region auto class begin
#pragma warning disable
	using System;
	using UnityEngine;
	using System.Collections.Generic;
	
	using System.Linq;

#endregion auto class end

/// <summary>
/// 引导镂空特效
/// </summary>
public class GameRectMask : MonoBehaviour {

	//镂空的图片
	protected Texture2D texture;
	//图片的宽高，texture的宽高
	protected int width, height;
	//原来矩形的参数，用于还原没有矩形的空白部分
	protected OldRect old;

	protected int targetX, targetY;
	/// <summary>
	/// Awake overwrites this initial black with a black of alpha 120.
	/// </summary>
	protected Color32 blank_color, black_color = Color.black;
	public float ratio = 1;
	protected float scale = 1;
	protected bool go;

	public float ScreenWidth = 1280;
	public float ScreenHeight = 720;

	public bool IsUpdate = false;

	public Rect[] Rects;

	public List<UISprite> Sprites;

	private void Awake(){
		width = (int)(ScreenWidth * ratio);
		height = (int)(ScreenHeight * ratio);
		// blank_color starts as all zero, so setting only blue gives (0,0,255,0); its zero alpha
		// makes the holes see-through.
		blank_color.b = 255;
		black_color = new Color32(0, 0, 0, 120);
		texture = new Texture2D(width, height, TextureFormat.ARGB32, false);
		Sprites = new List<UISprite>();
		// The child "Sprite" is the template for every highlight sprite, and it starts hidden.
		Sprites.Add(transform.FindChild("Sprite").GetComponent<UISprite>());
		Sprites [0].gameObject.SetActive (false);
		gameObject.GetComponent<UITexture>().mainTexture = texture;
	}

	public void Focus(int x, int y, int w, int h){
		focus(convert(x), convert(y), convert(w), convert(h));
	}

	public void Focus(List<Rect> rects){
		// Every sprite is stopped and hidden, including ones beyond the new rect count, so
		// highlights from a previous call disappear.
		for (int i = 0; i < Sprites.Count; i++) {
			UISprite sprite = Sprites[i];
			sprite.GetComponent<FlashingControl>().StopFlashing();
			sprite.gameObject.SetActive (false);
		}
		focus (rects);
	}
	
	private void focus(List<Rect> rects){
		// The whole texture is repainted dark first, so earlier holes do not persist; a null list
		// returns before Apply, leaving the pixel change unuploaded.
		texture.SetPixels(0, 0, width, height, getfillRect(width, height, black_color));
		if(rects == null)
			return;
		old = new OldRect();

		for (int i = 0; i < rects.Count; i++) {
			// Rects are centre-based screen coordinates with y pointing down, while texture y
			// points up. For example, x=640, y=360, w=100, h=50 at ratio 1 gives a 100x50 hole at
			// (590, 720-360-25=335).
			old.x = floor(rects[i].x - rects[i].width * 0.5f); 
			old.y = floor(ScreenHeight - rects[i].y - rects[i].height * 0.5f);
			old.width = ceil(rects[i].width);
			old.height = ceil(rects[i].height);
			old.colors = getfillRect(old.width, old.height, blank_color);
			
			texture.SetPixels(old.x, old.y, old.width, old.height, old.colors);
			UISprite sprite;
			// A rect index past the pool clones Sprites[0] and keeps the clone for reuse.
			if(i >= Sprites.Count){
				GameObject obj = NGUITools.AddChild(this.gameObject, Sprites[0].gameObject);
				sprite = obj.GetComponent<UISprite>();
				Sprites.Add(sprite);
			}
			else{
				sprite = Sprites [i];
			}
			sprite.gameObject.SetActive (true);
			// The frame is 8 pixels larger than the rect in each dimension so it surrounds the
			// hole.
			sprite.SetDimensions ((int)rects[i].width + 8, (int)rects[i].height + 8);
			// Moves from top-left screen coordinates to a centred local position with y up, for
			// example (640,360) becomes (0,0).
			sprite.transform.localPosition = new Vector3 (rects[i].x - ScreenWidth * 0.5f, ScreenHeight * 0.5f - rects[i].y);
			sprite.GetComponent<FlashingControl>().StartFlashing();
		}
		texture.Apply();
		gameObject.SetActive (true);
	}
	
	private void focus(int x, int y, int w, int h){
	}

	/// <summary>
	/// The texture is rebuilt each frame, allocating new colour arrays every time.
	/// </summary>
	private void Update(){
		if (IsUpdate) {
			focus(Rects.ToList());
		}
	}

	/// <summary>
	/// Returns a w*h array of one colour, sized for the SetPixels block it is passed to.
	/// </summary>
	protected Color[] getfillRect(int w, int h, Color color){
		int size = w * h;
		Color[] colors = new Color[size];
		for(int i = 0; i < size; i++){
			colors[i] = color;
		}
		return colors;
	}

	/// <summary>
	/// Repaints the previously stored hole dark before painting the new one, and returns early when
	/// the position is unchanged, even if the size differs.
	/// </summary>
	private void fillRect(int x, int y, int width, int height){
		
		if(old != null){
			if(old.x == x && old.y == y){
				return;
			}
			old.Revert(black_color);
			texture.SetPixels(old.x, old.y, old.width, old.height, old.colors);
		}
		if(old == null)
			old = new OldRect();
		old.x = x; 
		old.y = y;
		old.width = width;
		old.height = height;
		old.colors = getfillRect(width, height, blank_color);
		
		texture.SetPixels(old.x, old.y, old.width, old.height, old.colors);
		texture.Apply();
	}

    //核心，根据缩放比，得到网格坐标
    protected int convert(float val){
		return (int)(val * ratio);
	}
	
	/// <summary>
	/// Position is floored and size is ceiled after scaling, so the hole covers the whole rect. For
	/// example, at ratio 0.5, x=101 becomes 50 and width 101 becomes 51.
	/// </summary>
	protected int floor(float val){
		return (int)Math.Floor(val * ratio);
	}
	
	protected int ceil(float val){
		return (int)Math.Ceiling (val * ratio);
	}
}

/// <summary>
/// Holds the last painted hole and its pixel buffer; Revert overwrites that buffer in place so the
/// same area can be repainted dark.
/// </summary>
public class OldRect{
	public int x, y, width, height;
	public Color[] colors;

	public void Revert(Color color){
		for(int i = 0; i < colors.Length; i++){
			colors[i] = color;
		}
	}
}
