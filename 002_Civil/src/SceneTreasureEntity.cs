/*
 * Controls a treasure chest on the map. Chest stores the CitySystemChestVo, shows the chest
 * according to its isReceive status, and moves it to the chest's x and y. Clicking a chest with
 * isReceive 0 shows a tip naming its city; with isReceive 1 it broadcasts FLY_TO_TARGET with the
 * chest id. EffBox plays the opening animation, then after 2 s hides the chest and opens
 * AreaTreasurePanel with the same data.
 */
using System.Collections;
using UnityEngine;

/// <summary>
///挂载宝箱
/// </summary>
public class SceneTreasureEntity : WindowControl
{
    GameObject box2;
    GameObject box3;
	public CitySystemChestVo ChestVo;

    public override void Initialize()
    {
        box2 = Find("UI_baoxiang_02") as GameObject;
        box3 = Find("UI_baoxiang_03") as GameObject;
        // Assigned with =, so this replaces any earlier click handler; the whole chest object is
        // the hit target.
        UIEventListener.Get(gameObject).onClick = ButtonClick;
        // The chest starts fully hidden until Chest or SetStatus shows it.
        AllHide();
    }

    private void AllHide()
    {
        box2.gameObject.SetActive(false);
        box3.gameObject.SetActive(false);
		gameObject.SetActive(false);
    }

    private void ButtonClick(GameObject go)
    {
        //判断是否已开启
		if (ChestVo.isReceive == 0)
        {
            AudioManager.Play(AudioEnum.Audio_Tips_Window);
			ApplicationGlobal.tooltip.TooltipErrorMessage (LS.Str("file_cs_BigMapGetTreasureEntity_0")+ChestVo.BaseData.cityName+"”");
			return;
		}
		if (ChestVo.isReceive == 1)
        {
			Messenger.Broadcast<int>(CitySystemModuleEvent.FLY_TO_TARGET.ToString(), ChestVo.BaseData.id);
			return;
        }
    }

    //播放动画2秒
    public void EffBox()
    {
        AudioManager.Play(AudioEnum.Audio_Open_boxes);
        box3.gameObject.SetActive(true);
        StartCoroutine(WaitForSecondsThenStop());

    }

    //停2秒   跳出超值领奖界面
    IEnumerator WaitForSecondsThenStop()
    {
        yield return new WaitForSeconds(2);
        AllHide();
        AudioManager.Play(AudioEnum.Audio_Tips_Window);
        AreaTreasurePanel areaTreasurePanel = WindowStack.Instance.OpenWindow(WindowResId.AreaTreasurePanel) as AreaTreasurePanel;
        areaTreasurePanel.SetBoxesData(ChestVo);
    }

    public void SetStatus(byte status)
    {
        switch (status)
        {
            // Statuses 0 and 1 both show the closed chest, 100 hides it, and any other value
            // leaves it unchanged.
            case 0:
                gameObject.SetActive(true);
                box2.gameObject.SetActive(true);

                break;
            case 1:
                gameObject.SetActive(true);
                box2.gameObject.SetActive(true);
                break;
            case 100:
                AllHide();
                break;
        }
    }

    public void Chest(CitySystemChestVo chest)
    {
        ChestVo = chest;
        SetStatus(ChestVo.isReceive);
        // Local x and y come from the chest data, while z reuses the current world z.
        transform.localPosition = new Vector3(chest.BaseData.x, chest.BaseData.y, transform.position.z);
    }

	public void AttachDragObject(UIDraggableCamera draggableCamera)
	{
		// AddComponent adds a new UIDragCamera on every call.
		UIDragCamera dragCamera =gameObject.AddComponent<UIDragCamera>();
		dragCamera.draggableCamera = draggableCamera;
	}
}
