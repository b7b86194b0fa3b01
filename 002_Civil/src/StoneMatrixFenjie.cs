/*
 * Runs a six-slot window where stones are collected and then sent to the server together in one
 * resolve request. Other panels add stones through the static Put, which fills the first empty
 * slot, and each slot's remove button empties it again. The Fenjie button gathers the model ids of
 * the filled slots into a C2064_CG_LAW_RESOLVE_1009 request. The reply, handled by GC_LAW_RESOLVE,
 * either shows an error or plays effects, empties every slot and shows the returned number. One
 * slot index i ties together stoneList[i], mountObjs[i], zhaichuSprites[i] and effectList[i].
 */
using UnityEngine;
using System.Collections.Generic;

//镶嵌系统分解框

public class StoneMatrixFenjie : WindowBase
{
	protected GameObject gObjCailiao1;

	protected GameObject gObjCailiao2;

	protected GameObject gObjCailiao3;

	protected GameObject gObjCailiao4;

	protected GameObject gObjCailiao5;

	protected GameObject gObjCailiao6;

	protected UISprite btnSpriteZhaichucao1;

	protected UISprite btnSpriteZhaichucao2;

	protected UISprite btnSpriteZhaichucao3;

	protected UISprite btnSpriteZhaichucao4;

	protected UISprite btnSpriteZhaichucao5;

	protected UISprite btnSpriteZhaichucao6;

	protected UISprite btnSpriteFenjie;

	protected UISprite btnSpriteFanhui;

	protected UILabel lblShuZhi;

	protected UILabel lblFenjie;

	protected UILabel lblFanhuizhenfa;
	/*隐藏的*/
	private GameObject[] mountObjs;

	/// <summary>
	/// A single effect under spriteCao that is replayed when a resolve succeeds.
	/// </summary>
	private GameObject effect;

	/// <summary>
	/// Local positions under spriteCao for the six per-slot effects, in slot order.
	/// </summary>
	private Vector3[] effectPos = new Vector3[6];

	private List<GameObject> effectList = new List<GameObject>();

	/// <summary>
	/// Remove buttons; each one is shown only while its slot holds a stone.
	/// </summary>
	private UISprite[] zhaichuSprites;

	private UISprite spriteCao;

	//6个石头实体
	private List<StoneMatrixEntity> stoneList = new List<StoneMatrixEntity>();

	protected override void Initialize()
	{
		base.Initialize();
		transform.localPosition = new Vector3 (transform.localPosition.x, transform.localPosition.y, 100);

		gObjCailiao1 = transform.Find ("cailiaojihe/GObj_cailiao1").gameObject;
		
		gObjCailiao2 = transform.Find ("cailiaojihe/GObj_cailiao2").gameObject;
		
		gObjCailiao3 = transform.Find ("cailiaojihe/GObj_cailiao3").gameObject;
		
		gObjCailiao4 = transform.Find ("cailiaojihe/GObj_cailiao4").gameObject;
		
		gObjCailiao5 = transform.Find ("cailiaojihe/GObj_cailiao5").gameObject;
		
		gObjCailiao6 = transform.Find ("cailiaojihe/GObj_cailiao6").gameObject;
		
		btnSpriteZhaichucao1 = transform.Find ("zhaichu/zhaichu1/BtnSprite_zhaichucao1").GetComponent<UISprite>();
		
		btnSpriteZhaichucao2 = transform.Find ("zhaichu/zhaichu2/BtnSprite_zhaichucao2").GetComponent<UISprite>();
		
		btnSpriteZhaichucao3 = transform.Find ("zhaichu/zhaichu3/BtnSprite_zhaichucao3").GetComponent<UISprite>();
		
		btnSpriteZhaichucao4 = transform.Find ("zhaichu/zhaichu4/BtnSprite_zhaichucao4").GetComponent<UISprite>();
		
		btnSpriteZhaichucao5 = transform.Find ("zhaichu/zhaichu5/BtnSprite_zhaichucao5").GetComponent<UISprite>();
		
		btnSpriteZhaichucao6 = transform.Find ("zhaichu/zhaichu6/BtnSprite_zhaichucao6").GetComponent<UISprite>();
		
		btnSpriteFenjie = transform.Find ("BtnSprite_fenjie").GetComponent<UISprite>();
		
		btnSpriteFanhui = transform.Find ("BtnSprite_fanhui").GetComponent<UISprite>();

		spriteCao = transform.Find ("zhenshifeng/Sprite_cao").GetComponent<UISprite> ();

		lblShuZhi = transform.Find ("zhenshifeng/Label_shuzhi").GetComponent<UILabel> ();
		
		lblFenjie = transform.Find ("BtnSprite_fenjie/LocalLabel_fenjie").GetComponent<UILabel> ();
		
		lblFanhuizhenfa = transform.Find ("BtnSprite_fanhui/LocalLabel_fanhuizhenfa").GetComponent<UILabel> ();
		
		lblFenjie.text = LS.Str ("stonematrix_fenjie");
		
		lblFanhuizhenfa.text = LS.Str ("stonematrix_fanhuizhenfa");
		
		UIEventListener.Get(btnSpriteZhaichucao1.gameObject).onClick = OnBtnSprite_zhaichucao1Click;
		
		UIEventListener.Get(btnSpriteZhaichucao2.gameObject).onClick = OnBtnSprite_zhaichucao2Click;
		
		UIEventListener.Get(btnSpriteZhaichucao3.gameObject).onClick = OnBtnSprite_zhaichucao3Click;
		
		UIEventListener.Get(btnSpriteZhaichucao4.gameObject).onClick = OnBtnSprite_zhaichucao4Click;
		
		UIEventListener.Get(btnSpriteZhaichucao5.gameObject).onClick = OnBtnSprite_zhaichucao5Click;
		
		UIEventListener.Get(btnSpriteZhaichucao6.gameObject).onClick = OnBtnSprite_zhaichucao6Click;
		
		UIEventListener.Get(btnSpriteFenjie.gameObject).onClick = OnBtnSprite_fenjieClick;
		
		UIEventListener.Get(btnSpriteFanhui.gameObject).onClick = OnBtnSprite_fanhuiClick;
		// These arrays map a slot index to its node, which lets OnZhaiChuClick find the slot from
		// the clicked object.
		mountObjs = new GameObject[6];
		mountObjs [0] = gObjCailiao1;
		mountObjs [1] = gObjCailiao2;
		mountObjs [2] = gObjCailiao3;
		mountObjs [3] = gObjCailiao4;
		mountObjs [4] = gObjCailiao5;
		mountObjs [5] = gObjCailiao6;
		zhaichuSprites = new UISprite[6];
		zhaichuSprites [0] = btnSpriteZhaichucao1;
		zhaichuSprites [1] = btnSpriteZhaichucao2;
		zhaichuSprites [2] = btnSpriteZhaichucao3;
		zhaichuSprites [3] = btnSpriteZhaichucao4;
		zhaichuSprites [4] = btnSpriteZhaichucao5;
		zhaichuSprites [5] = btnSpriteZhaichucao6;

		for (int i = 0; i < 6; i++) {
			// Each entity starts inactive; HechengGetIn activates it later through ShowItem.
			GameObject obj = ResourceLoader.Instantiate ("UI/StoneMatrix/StoneMatrixStoneEntity");
			obj.transform.parent = mountObjs[i].transform;
			obj.transform.localPosition = Vector3.zero;
			obj.transform.localScale = Vector3.one;
			StoneMatrixEntity entity = obj.AddComponent<StoneMatrixEntity>();
			//初始化不显示
			obj.gameObject.SetActive(false);
			stoneList.Add (entity);
		}

		var o1 = ResourceLoader.Instantiate (ResPath.EffectsPath + "Effect_ZFfenjie01", spriteCao.transform);
		o1.transform.localPosition = new Vector3 (-35.6f, 20.8f);
		o1.SetActive (false);
		effect = o1;
		effectPos [0] = new Vector3 (-399.6f, 22.1f, 0);
		effectPos [1] = new Vector3 (-399.1f, 237.0f, 0);
		effectPos [2] = new Vector3 (-214.8f, 338.7f, 0);
		effectPos [3] = new Vector3 (-32.4f, 236.1f, 0);
		effectPos [4] = new Vector3 (-32.27f, 19.3f, 0);
		effectPos [5] = new Vector3 (-213.98f, -84.2f, 0);
		for (int i = 0; i < 6; i++) {
			o1 = ResourceLoader.Instantiate (ResPath.EffectsPath + "Effect_ZFfenjie02", spriteCao.transform);
			o1.transform.localPosition = effectPos[i];
			o1.SetActive (false);
			effectList.Add (o1);
		}
		
		// Resolve replies arrive through this listener, and Dispose removes it.
		Messenger.AddListenerProtocol (20641010.ToString (),GC_LAW_RESOLVE);
	}
		
	protected override void Show()
	{
		// Every show starts with all slots empty and no result number.
		base.Show ();
		ClearStonesAndResult ();
	}
		
	protected override void Dispose()
	{
		base.Dispose ();
		// Hides every effect so that none is still visible the next time the window is shown.
		effect.SetActive (false);
		for (int i = 0; i < effectList.Count; i++) {
			effectList[i].SetActive(false);
		}
		Messenger.RemoveListenerProtocol (20641010.ToString (),GC_LAW_RESOLVE);
	}

	//丢弃入
	public static void Put(int modelId)
	{
		// Does nothing when the window is not open, so a put made from elsewhere is dropped in
		// that case.
		var panel = WindowStack.Instance.GetWindow (WindowResId.StoneMatrixFenjiePanel) as StoneMatrixFenjie;
		if (panel == null) {
			return;
		}
		panel.PutToFenjie (modelId);
	}

	//可以分解的石头id
	public static int[] GetModelIds()
	{
		// Returns null both when the window is not open and when no slot is filled, so callers
		// must handle null.
		var panel = WindowStack.Instance.GetWindow (WindowResId.StoneMatrixFenjiePanel) as StoneMatrixFenjie;
		if (panel == null) {
			return null;
		}
		return panel.GetReadyIds ();
	}

	//展示
	public static void ShowPanel(StoneMatrixPanel stonePanel)
	{
		WindowStack.Instance.OpenWindow (WindowResId.StoneMatrixFenjiePanel, stonePanel, false);
	}

	//关闭
	public static void ClosePanel()
	{
		var panel = WindowStack.Instance.GetWindow (WindowResId.StoneMatrixFenjiePanel) as StoneMatrixFenjie;
		if (panel != null) {
			panel.Close ();
		}
	}

	//可以分解的石头id
	private int[] GetReadyIds()
	{
		// Duplicates are kept: a model id that sits in two slots appears twice.
		List<int> result = new List<int> ();
		for (int i = 0; i < stoneList.Count; i++) {
			var item = stoneList[i];
			if (item.Has) {
				result.Add (item.ItemModelId);
			}
		}
		if (result.Count > 0) {
			return result.ToArray();
		}
		return null;
	}

	public void Fenjie()
	{
		// Nothing is sent and no sound plays when every slot is empty, because GetReadyStones then
		// returns null.
		listStone[] readyStones = GetReadyStones ();
		if (readyStones != null) {
			CG_LAW_RESOLVE (readyStones);
			AudioManager.Play (AudioEnum.StoneMatrix_504);
		}
	}

	public void CG_LAW_RESOLVE (listStone[] stoneList)
	{
		// The slots are not emptied here; they stay filled until the reply reaches ShowResult.
		C2064_CG_LAW_RESOLVE_1009 protocol = new C2064_CG_LAW_RESOLVE_1009 ();
		protocol.stoneList = stoneList;
		NetService.Send (protocol);
	}

	private void PutToFenjie(int modelid)
	{
		// When all six slots are full, the stone is not placed and a localized error tooltip
		// appears instead; on success the left bag is refreshed.
		int next = GetNextIndex ();
		if (next != -1) {
			RealPut (modelid, next);
			StoneMatrixPanel.RefreshLeftBag ();
		}
		else {
			ApplicationGlobal.tooltip.TooltipErrorMessage (LS.Str ("stonematrix_MeiKongLe"));
		}
	}

	public void InitEmpty()
	{
		// Has the same effect as ClearStonesAndResult over the fixed six slots.
		for (int i = 0; i < 6; i++) {
			FenjieItemGetout(i);
		}
		lblShuZhi.text = string.Empty;
	}

	//某个格子的取出
	private void FenjieItemGetout(int loc)
	{
		// The entity and its remove button change together here and in FenjieItemGetIn, so they
		// stay in step.
		stoneList [loc].HeChengGetOut ();
		zhaichuSprites [loc].gameObject.SetActive (false);
	}

	//某个格子的放入
	private void FenjieItemGetIn(int loc, int modelid)
	{
		stoneList [loc].HechengGetIn (modelid);
		zhaichuSprites [loc].gameObject.SetActive (true);
	}
	
	//清空显示的石头
	public void ClearStonesAndResult()
	{
		for (int i = 0; i < stoneList.Count; i++)
		{
			FenjieItemGetout(i);
		}
		lblShuZhi.text = string.Empty;
	}

	//立刻检查现有的石头的个数，如果选中了，点击立刻检查，如果数量不足就取消选择
	public void CheckStones()
	{
		// Each filled slot is checked alone against the bag count for its model id, and a slot
		// whose count is zero or less is emptied.
		int ownedCount = 0;
		for (int i = 0; i < stoneList.Count; i++) {
			if(stoneList[i].Has)
			{
				ownedCount = GlobalData.ItemDataMng.GetItemNumByModelId(stoneList[i].ItemModelId);
				if(ownedCount <= 0)
				{
					FenjieItemGetout(i);
				}
			}
		}
	}

	//分解的时候，谁为空
	public int GetNextIndex()
	{
		// Example: slots 0 and 1 filled and slot 2 empty gives 2; all six filled gives -1.
		for (int i = 0; i < 6; i++) {
			if(!stoneList[i].Has)
				return i;
		}
		return -1;
	}

	//放入石头
	public void RealPut(int itemModelId, int loc)
	{
		FenjieItemGetIn (loc, itemModelId);
		// Placing a stone clears the number from the previous result.
		lblShuZhi.text = string.Empty;
	}

	//分解的石头所需要的材料
	public listStone[] GetReadyStones()
	{
		// Only modelId is set on each listStone. The order follows slot index, with empty slots
		// skipped.
		List<listStone> stones = new List<listStone> ();
		for (int i = 0; i < stoneList.Count; i ++) {
			if(stoneList[i].Has == false)
			{
				continue;
			}
			listStone stone = new listStone();
			stone.modelId = stoneList[i].ItemModelId;

			stones.Add(stone);
		}
		if (stones.Count > 0) {
			return stones.ToArray();
		}
		return null;
	}

	private void OnZhaiChuClick(GameObject obj)
	{
		// Clicking the remove button of an empty slot changes nothing, but the bag is still
		// refreshed.
		for (int i = 0; i < zhaichuSprites.Length; i++) {
			if(obj == zhaichuSprites[i].gameObject){
				if(stoneList[i].Has){
					FenjieItemGetout(i);
				}
				break;
			}
		}
		StoneMatrixPanel.RefreshLeftBag ();
	}

	public void ShowResult(int num)
	{
		// A num below 1 returns early, which leaves the slots filled and plays no effect.
		if (num < 1) {
			return;
		}
		// Has is read before FenjieItemGetout clears it, so only slots that held a stone play
		// their effect.
		for (int i = 0; i < 6; i++) {
			if(stoneList[i].Has)
			{
				// Turning the effect off and then on makes it start again, even if it is still
				// active from an earlier resolve.
				effectList[i].SetActive(false);
				effectList[i].SetActive(true);
			}
			FenjieItemGetout(i);
		}
		lblShuZhi.text = num.ToString();
		effect.SetActive (false);
		effect.SetActive (true);
	}

	private void OnBtnSprite_zhaichucao1Click(GameObject obj) {OnZhaiChuClick (obj);}
	
	private void OnBtnSprite_zhaichucao2Click(GameObject obj) {OnZhaiChuClick (obj);}
	
	private void OnBtnSprite_zhaichucao3Click(GameObject obj) {OnZhaiChuClick (obj);}
	
	private void OnBtnSprite_zhaichucao4Click(GameObject obj) {OnZhaiChuClick (obj);}

	private void OnBtnSprite_zhaichucao5Click(GameObject obj) {OnZhaiChuClick (obj);}

	private void OnBtnSprite_zhaichucao6Click(GameObject obj) {OnZhaiChuClick (obj);}

	private void OnBtnSprite_fenjieClick(GameObject obj) {Fenjie ();}

	private void OnBtnSprite_fanhuiClick(GameObject obj) {StoneMatrixPanel.ShowMainMatrix ();}

	private void GC_LAW_RESOLVE(object obj)
	{
		C2064_GC_LAW_RESOLVE protocol = (C2064_GC_LAW_RESOLVE)obj;
		// A non-zero status is an error code shown through ErrorInfo, and the slots keep their
		// stones. On success the bag and the red tips are refreshed after ShowResult.
		if (protocol.status != 0) {
			ApplicationGlobal.tooltip.TooltipErrorMessage (ErrorInfo.GetInfo(protocol.status));
			return;
		}
		ShowResult (protocol.num);
		StoneMatrixPanel.RefreshLeftBag ();
		Messenger.Broadcast ("StoneMatrixEvent_UpdateRedTips");
	}
}
