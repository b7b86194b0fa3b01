/*
 * Fills a low-resolution texture, the screen size times ratio, with translucent black and binds it
 * to the sibling UITexture. While go is set, Update shrinks a transparent rectangle anchored at
 * the texture's top-right corner by speed each frame until scale reaches zero. fillRect repaints
 * each previous rectangle dark before painting the next one.
 */
#region auto class begin
#pragma warning disable
	using UnityEngine;
	

#endregion auto class end

/// <summary>
/// 引导镂空特效
/// </summary>
public class RectFocus : MonoBehaviour {

	//镂空的图片
	protected Texture2D texture;
	//图片的宽高，texture的宽高
	protected int width, height;
	//原来矩形的参数，用于还原没有矩形的空白部分
	protected OldRect old;

	protected int targetX, targetY;
	protected Color32 blank_color, black_color;
	public float ratio = 0.1f;
	protected float scale = 1;
	protected bool go;
	public float speed = 0.08f;	                      

	private void Awake(){
		// For example, a 1920x1080 screen at ratio 0.1 gives a 192x108 texture.
		width = (int)(Screen.width * ratio);
		height = (int)(Screen.height  * ratio);
		blank_color.b = 255;
		black_color = new Color32(0, 0, 0, 100);
		texture = new Texture2D(width, height, TextureFormat.ARGB32, false);

		Init ();
		gameObject.GetComponent<UITexture>().mainTexture = texture;
	}

	protected void Init(){
		// Paints the whole texture dark, uploads it without mipmaps and activates the object.
		texture.SetPixels(0, 0, width, height, getfillRect(width, height, black_color));
		texture.Apply(false);
		gameObject.SetActive (true);
	}

	public void Focus(int x, int y, int w, int h){
		focus(convert(x), convert(y), convert(w), convert(h));
	}

	private void focus(int x, int y, int w, int h){
	}

	private void Update(){
		if (go) {
			if(scale > 0){
				// On a 192x108 texture, scale 1 gives a full-size hole at (0,0). The next frame at
				// 0.92 gives a 176x99 hole at (16,9).
				float tempWidth = scale * width;
				float tempHeight = scale * height;

				int tempW = (int)tempWidth;
				int tempH = (int)tempHeight;
				int xx = width - tempW ;
				int yy = height - tempH;
				fillRect(xx, yy, tempW, tempH);
				scale -= speed;
			}
			else{
				// Once scale is at or below zero the animation stops, and the last painted hole
				// stays.
				go = false;
			}
		}
	}

	protected Color[] getfillRect(int w, int h, Color color){
		int size = w * h;
		Color[] colors = new Color[size];
		for(int i = 0; i < size; i++){
			colors[i] = color;
		}
		return colors;
	}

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

	protected int convert(float val){
		return (int)(val * ratio);
	}
}
