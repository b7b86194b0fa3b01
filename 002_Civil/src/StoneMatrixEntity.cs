/*
 * Drives one stone slot widget. It holds three child groups, one for each stone kind (runeType 0,
 * 1, 2), and each group has an icon, a symbol and a lock sprite; at most one group is shown at a
 * time. Init caches these nodes; Awake, SetMount and the get-in and get-out methods all call it,
 * and the init flag makes the repeats do nothing. ShowItem is the shared display path: it looks up
 * the stone data by item model id, picks the group from runeType and fills that group's sprites.
 * Occupancy is kept twice and separately: has for the HechengGetIn/HeChengGetOut pair that
 * StoneMatrixFenjie uses, and state (0 locked, 1 empty, 2 set) for Lock, UnLock and the Zhenfa
 * pair.
 */
using UnityEngine;

//镶嵌系统
//镶嵌系统穿戴槽
public class StoneMatrixEntity : MonoBehaviour
{
	// The three kinds of stone (Law_stone_attrData.runeType) and their slot groups.
	public const int JINGHUACAO = 0;
	public const int FUWEN = 1;
	public const int YINGJI = 2;

	// State: an unlocked slot is empty (UNHAD) until a stone is set in it (HAD).
	public const int UNHAD = 1;
	public const int HAD = 2;

	/// <summary>
	/// Root of the runeType 0 group; its icon, symbol and lock sprites are found under it in Init.
	/// </summary>
	protected GameObject gObjStone;

	/// <summary>
	/// Root of the runeType 1 group.
	/// </summary>
	protected GameObject gObjFuwenstone;

	/// <summary>
	/// Root of the runeType 2 group.
	/// </summary>
	protected GameObject gObjYinjistone;

	/// <summary>
	/// In each group the icon and fuhao sprites show a set stone and the suo sprite shows the lock;
	/// Lock and ShowItem switch them in opposite ways.
	/// </summary>
	protected UISprite spriteJinghuaicon;

	protected UISprite spriteJinghuafuhao;

	protected UISprite spriteJinghuasuo;

	protected UISprite spriteFuwenicon;

	protected UISprite spriteFuwenfuhao;

	protected UISprite spriteFuwensuo;

	protected UISprite spriteYinjiicon;

	protected UISprite spriteYinjifuhao;

	protected UISprite spriteYinijsuo;

	//0 为未解锁
	//1 为解锁
	//2 为已镶嵌
	private int state;
	//位置 
	private int loc;

	/// <summary>
	/// Written by ShowItem and kept after a get-out call, so it only means something together with
	/// Has or State.
	/// </summary>
	private int itemmodelid;

	private int quality;

	private int stoneType;

	private int level;

	/// <summary>
	/// Makes Init run its Find lookups once, even though Awake and several public methods all call
	/// it.
	/// </summary>
	private bool init;

	/// <summary>
	/// Occupancy for the HechengGetIn/HeChengGetOut pair; it does not change state, and state does
	/// not change it.
	/// </summary>
	private bool has;

	/// <summary>
	/// Data row from the last ShowItem; get-out calls do not clear it.
	/// </summary>
	private Law_stone_attrData stoneAttriData;

	public bool Has {
		get {
			return has;
		}
	}

	public int Level {
		get {
			return level;
		}
	}

	public int StoneType {
		get {
			return stoneType;
		}
	}

	public int Quality {
		get {
			return quality;
		}
	}

	public int ItemModelId {
		get {
			return itemmodelid;
		}
	}

	public Law_stone_attrData StoneAttr {
		get {
			return stoneAttriData;
		}
	}

	public int State
	{
		get {
			return state;
		}
	}

	void Awake()
	{
		Init();
	}

	/// <summary>
	/// Each Find path must match the prefab hierarchy; if a child is missing, Find returns null and
	/// the .gameObject or GetComponent call after it throws.
	/// </summary>
	protected void Init()
	{
		if (init) {
			return;
		}
		init = true;
		
		gObjStone = transform.Find ("GObj_stone").gameObject;
		spriteJinghuaicon = transform.Find ("GObj_stone/Sprite_jinghuaicon").GetComponent<UISprite> ();
		spriteJinghuafuhao = transform.Find ("GObj_stone/Sprite_jinghuafuhao").GetComponent<UISprite> ();
		spriteJinghuasuo = transform.Find ("GObj_stone/Sprite_jinghuasuo").GetComponent<UISprite> ();
		
		gObjFuwenstone = transform.Find ("GObj_Fuwenstone").gameObject;
		spriteFuwenicon = transform.Find ("GObj_Fuwenstone/Sprite_fuwenicon").GetComponent<UISprite>();
		spriteFuwenfuhao = transform.Find ("GObj_Fuwenstone/Sprite_fuwenfuhao").GetComponent<UISprite>();
		spriteFuwensuo = transform.Find ("GObj_Fuwenstone/Sprite_fuwensuo").GetComponent<UISprite>();
		
		gObjYinjistone = transform.Find ("GObj_Yinjistone").gameObject;
		spriteYinjiicon = transform.Find ("GObj_Yinjistone/Sprite_yinjiicon").GetComponent<UISprite>();
		spriteYinjifuhao = transform.Find ("GObj_Yinjistone/Sprite_yinjifuhao").GetComponent<UISprite>();
		spriteYinijsuo = transform.Find ("GObj_Yinjistone/Sprite_yinijsuo").GetComponent<UISprite>();
	}

	//挂点
	public void SetLoc(int loc)
	{
		this.loc = loc;
	}

	/// <summary>
	/// Reparents the slot, resets its local position and scale, and hides all three groups. State
	/// and has stay as they are, so a later Lock, UnLock or ShowItem decides what appears.
	/// </summary>
	public void SetMount(Transform mount)
	{
		Init();
		//加到合成板的挂点上
		gameObject.transform.parent = mount;
		//设置位置为0;
		gameObject.transform.localPosition = Vector3.zero;
		//设置大小为1;
		gameObject.transform.localScale = Vector3.one;
		//初始化设置使不可现实
		gObjStone.gameObject.SetActive (false);
		gObjYinjistone.gameObject.SetActive (false);
		gObjFuwenstone.gameObject.SetActive (false);
	}

	/// <summary>
	/// Sets state 0 and shows only the lock sprite of the group for the given type. A type other
	/// than 0, 1 or 2 leaves every group hidden.
	/// </summary>
	public void Lock(int type)
	{
		state = 0;
		gObjStone.gameObject.SetActive (false);
		gObjFuwenstone.gameObject.SetActive (false);
		gObjYinjistone.gameObject.SetActive (false);
		if (type == 0) {
			gObjStone.gameObject.SetActive (true);
			spriteJinghuasuo.gameObject.SetActive (true);
			spriteJinghuaicon.gameObject.SetActive (false);
			spriteJinghuafuhao.gameObject.SetActive (false);
		}
		else if (type == 1) {
			gObjFuwenstone.gameObject.SetActive (true);
			spriteFuwensuo.gameObject.SetActive (true);
			spriteFuwenicon.gameObject.SetActive (false);
			spriteFuwenfuhao.gameObject.SetActive (false);
		}
		else if (type == 2) {
			gObjYinjistone.gameObject.SetActive (true);
			spriteYinijsuo.gameObject.SetActive (true);
			spriteYinjiicon.gameObject.SetActive (false);
			spriteYinjifuhao.gameObject.SetActive (false);
		}
	}

	/// <summary>
	/// Same as Lock(int), but it first reparents to mount and zeroes the local position; the local
	/// scale is kept.
	/// </summary>
	public void Lock(Transform mount, int type)
	{
		//挂接到mount层
		gameObject.transform.parent = mount;
		gameObject.transform.localPosition = Vector3.zero;
		gObjStone.gameObject.SetActive (false);
		gObjYinjistone.gameObject.SetActive (false);
		gObjFuwenstone.gameObject.SetActive (false);
		state = 0;
		if (type == 0) {
			gObjStone.gameObject.SetActive (true);
			spriteJinghuasuo.gameObject.SetActive (true);
			spriteJinghuaicon.gameObject.SetActive (false);
			spriteJinghuafuhao.gameObject.SetActive (false);
		}
		else if (type == 1) {
			gObjFuwenstone.gameObject.SetActive (true);
			spriteFuwensuo.gameObject.SetActive (true);
			spriteFuwenicon.gameObject.SetActive (false);
			spriteFuwenfuhao.gameObject.SetActive (false);
		}
		else if (type == 2) {
			gObjYinjistone.gameObject.SetActive (true);
			spriteYinijsuo.gameObject.SetActive (true);
			spriteYinjiicon.gameObject.SetActive (false);
			spriteYinjifuhao.gameObject.SetActive (false);
		}
	}

	/// <summary>
	/// Marks the slot unlocked and empty (state 1) and hides every group, so an empty unlocked slot
	/// draws nothing of its own.
	/// </summary>
	public void UnLock()
	{
		state = 1;
		gObjStone.gameObject.SetActive (false);
		gObjYinjistone.gameObject.SetActive (false);
		gObjFuwenstone.gameObject.SetActive (false);
	}

	/// <summary>
	/// Reparents to mount with zero local position, then does what UnLock() does.
	/// </summary>
	public void UnLock(Transform mount, int type)
	{
		state = 1;
		gameObject.transform.parent = mount;
		gameObject.transform.localPosition = Vector3.zero;
		gObjStone.gameObject.SetActive (false);
		gObjYinjistone.gameObject.SetActive (false);
		gObjFuwenstone.gameObject.SetActive (false);
	}

	/// <summary>
	/// Each SetIf method returns unless runeType matches its own group. Calling all three, as
	/// ShowItem does, therefore fills the sprites of exactly one group, or of none when runeType is
	/// outside 0 to 2. The sprite names come from StoneMatrixBagItem.GetMatrixStoneSprite.
	/// </summary>
	private void SetIfJinghua(Law_stone_attrData attriData, int quality)
	{
		if (attriData.runeType != 0) {
			return;
		}
		string spName = string.Empty;
		string fhName = string.Empty;
		StoneMatrixBagItem.GetMatrixStoneSprite (attriData, out spName, out fhName);
		spriteJinghuaicon.spriteName = spName;
		spriteJinghuafuhao.spriteName = fhName;
		
	}

	private void SetIfFuwen(Law_stone_attrData attriData, int quality)
	{
		if (attriData.runeType != 1) {
			return;
		}
		string spName = string.Empty;
		string fhName = string.Empty;
		StoneMatrixBagItem.GetMatrixStoneSprite (attriData, out spName, out fhName);
		spriteFuwenicon.spriteName = spName;
		spriteFuwenfuhao.spriteName = fhName;
	}
	
	private void SetIfYinji(Law_stone_attrData attriData, int quality)
	{
		if (attriData.runeType != 2) {
			return;
		}
		string spName = string.Empty;
		string fhName = string.Empty;
		StoneMatrixBagItem.GetMatrixStoneSprite (attriData, out spName, out fhName);
		spriteYinjiicon.spriteName = spName;
		spriteYinjifuhao.spriteName = fhName;
	}

	//隐藏
	private void Hide()
	{
		gObjStone.gameObject.SetActive (false);
		gObjFuwenstone.gameObject.SetActive (false);
		gObjYinjistone.gameObject.SetActive (false);
	}

	//拿出
	//合成
	public void HeChengGetOut()
	{
		// Clears only has. itemmodelid and stoneAttriData still describe the previous stone, and
		// state is not touched.
		Init();
		has = false;
		Hide();
	}

	public void ZhenfaGetOut()
	{
		// Puts the slot back to unlocked-empty (state 1) and hides it; has is not touched.
		Init();
		state = 1;
		Hide();
	}

	public void HechengGetIn(int itemModelId)
	{
		// Passes adjust as true, so ShowItem shrinks and offsets the groups.
		Init();
		has = true;
		ShowItem (itemModelId, true);
	}

	//放入
	//阵法
	public void ZhenfaGetIn(int itemModelId)
	{
		// Sets state 2 and resets this object's scale to one before ShowItem. Because adjust is
		// false, the groups are drawn at full scale with no offset.
		Init();
		state = 2;
		gameObject.transform.localScale = Vector3.one;
		ShowItem (itemModelId, false);
	}

	//物品id
	public void ShowItem(int itemModelId, bool adjust = false)
	{
		// Hiding first means a stone of a different kind does not leave the previous group
		// visible.
		Hide();
		int type = 0;//镶石类型
		itemmodelid = itemModelId;
		// itemModelId must have a row in StoneDataMng, because runeType is read straight from the
		// result.
		Law_stone_attrData attriData = GlobalData.StoneDataMng.GetData (itemmodelid);
		type = attriData.runeType;
		stoneAttriData = attriData;
		// Activates the slot itself, which StoneMatrixFenjie creates inactive. Every group is then
		// reset to zero offset and unit scale, so a slot reused with a different adjust value
		// keeps no old offset or scale.
		gameObject.SetActive (true);
		//镶嵌石状态变化 
		//位置和大小的调整
		gObjStone.transform.localPosition = Vector3.zero;
		gObjStone.transform.localScale = Vector3.one;
		gObjFuwenstone.transform.localPosition = Vector3.zero;
		gObjFuwenstone.transform.localScale = Vector3.one;
		gObjYinjistone.transform.localPosition = Vector3.zero;
		gObjYinjistone.transform.localScale = Vector3.one;
		
		// Example: with adjust true, runeType 0 is drawn 4 units higher at half size, runeType 1
		// at 0.75 scale and runeType 2 at 0.85 scale, neither with an offset.
		if (adjust) {
			//不隐藏，图标需要调整下
			gObjStone.transform.localPosition = new Vector3 (0, 4, 0);
			gObjStone.transform.localScale = Vector3.one * 0.5f;
			gObjFuwenstone.transform.localPosition = new Vector3 (0, 0, 0);
			gObjFuwenstone.transform.localScale = Vector3.one * 0.75f;
			gObjYinjistone.transform.localPosition = Vector3.zero;
			gObjYinjistone.transform.localScale = Vector3.one * 0.85f;
		}
		
		// Shows the icon and symbol of the matching group and hides its lock.
		if (type == 0) {
			gObjStone.gameObject.SetActive (true);
			spriteJinghuasuo.gameObject.SetActive (false);
			spriteJinghuaicon.gameObject.SetActive (true);
			spriteJinghuafuhao.gameObject.SetActive (true);
		}
		else if (type == 1) {
			gObjFuwenstone.gameObject.SetActive (true);
			spriteFuwensuo.gameObject.SetActive (false);
			spriteFuwenicon.gameObject.SetActive (true);
			spriteFuwenfuhao.gameObject.SetActive (true);
		}
		else if (type == 2) {
			gObjYinjistone.gameObject.SetActive (true);
			spriteYinijsuo.gameObject.SetActive (false);
			spriteYinjiicon.gameObject.SetActive (true);
			spriteYinjifuhao.gameObject.SetActive (true);
		}
		level = attriData.level;
		stoneType = type;
		// q stays 1 when ItemDataMng has no item for the id. The cast to object makes this a plain
		// reference check, bypassing any overloaded == on ItemVo.
		int q = 1;
		ItemVo item = GlobalData.ItemDataMng.GetItemData (itemModelId);
		if ((object)item != null) {
			q = item.quality;
		}
		// The order of these calls does not matter, because at most one of them changes sprites.
		SetIfJinghua(attriData, q);
		SetIfYinji(attriData, q);
		SetIfFuwen(attriData, q);
	}
}
