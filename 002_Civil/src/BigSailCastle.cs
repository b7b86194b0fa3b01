/*
 * Draws one city marker on the sailing map and keeps it bobbing up and down. Init finds the child
 * sprites once and is safe to call again, so Hide and Show work even if they run before Awake.
 * Show fills the marker from a city record: black sprites with the progress bar hidden for state
 * 0, otherwise white sprites with the bar filled by score over MaxConquer. SetLoc fixes the centre
 * of the bob, StartMove and StopMove switch it on and off, and a click passes the shown city id to
 * the panel given through SetBigSailModule.
 */
using UnityEngine;

using Debug = UnityEngine.Debug;

using Civil.Data.BigSail;

public class BigSailCastle : MonoBehaviour 
{
	/// <summary>
	/// Stays -1 until Show stores a city id, and OnSelfClick ignores clicks while it is -1.
	/// </summary>
	private int cityId = -1;

	private BigSailPanel bigSailModule;

	private GameObject whole;

	private UISprite spriteProgress;

	private UISprite spriteBg;

	private UISprite spriteBgInner;

	private UISprite spriteRole;

	private Vector3 startPos;

	private BoxCollider boxCollider;

	private Transform mTransform;

	private bool init;

	/// <summary>
	/// Half-height of the bob in local units: the marker moves between startPos.y - 10 and
	/// startPos.y + 10.
	/// </summary>
	private const int distance = 10;

	/// <summary>
	/// Units per second: at 20 the marker covers the 20-unit span in about one second each way.
	/// </summary>
	private const float speed = 20f;

	private int curDir = 1;
	
	private bool restrict;
	private bool drag;
	private float timeCount;
	private float dragTime;
	private const float restrictTime = 1f;

	private bool upAndDown;

	private void Awake()
	{
		this.mTransform = this.transform;
		this.Init();
	}

	private void Init()
	{
		if (this.init)
		{
			return;
		}
		this.init = true;
		this.whole = this.transform.Find("whole").gameObject;
		this.spriteBg = this.whole.transform.Find("SpriteBg").GetComponent<UISprite>();
		this.spriteBgInner = this.whole.transform.Find("SpriteBgInner").GetComponent<UISprite>();
		this.spriteRole = this.whole.transform.Find("SpriteRole").GetComponent<UISprite>();
		this.spriteProgress = this.whole.transform.Find("SpriteProgress").GetComponent<UISprite>();
		// Starts with the player's own icon; Show replaces it with the city's portrait.
		this.spriteRole.spriteName = Util.Instance.GetPlayerIcon(GlobalData.PlayerVo.playerIconId);
		UIEventListener.Get(this.gameObject).onClick = this.OnSelfClick;
		UIDragObject dragObj = this.GetComponent<UIDragObject>();
		dragObj.restrictWithinPanel = true;
		// Dragging is switched off and the collider is off until Show, so a hidden marker takes no
		// clicks.
		dragObj.enabled = false;
		this.boxCollider = this.GetComponent<BoxCollider>();
		this.boxCollider.enabled = false;
	}

	private void Update()
	{
		if (this.upAndDown)
		{
			Vector3 pos = this.mTransform.localPosition;
			// curDir is +1 or -1. For example, with deltaTime 0.05 the marker moves 1 unit per
			// frame.
			pos.y += this.curDir * Time.deltaTime*speed;
			// On overshoot the position is clamped to the limit and the direction flips, so the
			// marker never leaves the ±distance band. For example, with start y 100, y 110.6
			// becomes 110 and it starts moving down.
			if (pos.y > this.startPos.y + distance)
			{
				pos.y = this.startPos.y + distance;
				this.curDir = -1;
			}
			else if (pos.y < this.startPos.y - distance)
			{
				pos.y = this.startPos.y - distance;
				this.curDir = 1;
			}
			this.mTransform.localPosition = pos;
		}
	}

	public void StartMove()
	{
		this.upAndDown = true;
	}

	public void StopMove()
	{
		this.upAndDown = false;
	}

	private void OnSelfClick(GameObject obj)
	{
        if (this.cityId > -1)
		{
            bigSailModule.ShowUIBeforeBattle(this.cityId);
        }
	}

	public void SetBigSailModule(BigSailPanel bigSailModule)
	{
		this.bigSailModule = bigSailModule;
	}

	public void SetLoc(Vector3 locPos)
	{
		this.transform.localPosition = locPos;
		// startPos is the centre of the bob, so call SetLoc before StartMove; otherwise the bob
		// centres on the zero vector.
		this.startPos = locPos;
	}

	public void Hide()
	{
		this.Init();
        this.whole.SetActive(false);
        this.boxCollider.enabled = false;
	}

	public void Show(BigSailCityVO cityVo)
	{
		this.Init();
		this.cityId = cityVo.id;
        this.whole.SetActive(true);
        this.boxCollider.enabled = true;
		BoxCollider boxCollider = this.GetComponent<BoxCollider>();

		// The portrait id is used directly as the atlas sprite name.
		this.spriteRole.spriteName = cityVo.portraitId.ToString();

		if (cityVo.state == 0)
		{
			this.spriteProgress.color = Color.black;
			this.spriteBg.color = Color.black;
			this.spriteBgInner.color = Color.black;
			this.spriteRole.color = Color.black;
			this.spriteProgress.gameObject.SetActive(false);
		}
		else
		{
			this.spriteProgress.gameObject.SetActive(true);
			this.spriteProgress.color = Color.white;
			this.spriteBg.color = Color.white;
			this.spriteBgInner.color = Color.white;
			this.spriteRole.color = Color.white;
			this.spriteProgress.gameObject.SetActive(true);

			if (cityVo.score > 0)
			{
				// The cast to float avoids integer division. For example, score 30 with MaxConquer
				// 120 gives a fill of 0.25.
				this.spriteProgress.fillAmount = cityVo.score / (float)GlobalData.BigSailVO.MaxConquer;
			}
			else
			{
				this.spriteProgress.fillAmount = 0;
			}
		}
	}
}
