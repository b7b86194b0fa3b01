/*
 * Owns the one BigMapCityGroupEntity on the map. Initialize wraps the prefab found in this layer,
 * hooks its drag to the background camera, and feeds it the next city group. After that, each
 * city, explore or level event either passes NextGroup again or re-renders the group the entity
 * already holds. The same four listeners are removed in Dispose.
 */
using UnityEngine;



//城市群面板层  BigMapCityGroup预制体的管理
public  class CityGroupPanel :WindowLayerBase
{
	public  BigMapInstance instance;

    private GameObject cityGroup;
	public BigMapCityGroupEntity cityGroupEntity;
    private GameObject cityGroupPrefab;

    private Transform transBigMap;


    public override void Initialize()
	{
		cityGroupPrefab = Find("BigMapCityGroup") as GameObject;
		cityGroup = cityGroupPrefab;
		cityGroup.SetActive(true);
		// Parks the marker at x = -6500 until InitUi moves it to the group's coordinate.
		cityGroup.transform.localPosition = new Vector3(-6500, 0);

		cityGroupEntity = ScriptManager.Instance.WrapperScriptBehaviour<BigMapCityGroupEntity>(cityGroup);
		// Must run before AttachDragObject and InitUi, which use the objects Initialize looks up.
		cityGroupEntity.Initialize();

		//城市群从以前一创建就销毁  改成只生成一次  只传数据
		cityGroupEntity.AttachDragObject(instance.backgroundPanel.DraggableCamera);

		//城市群初始化 //这里从侧面更改了城市群的解锁动效的使用时机
		if (GlobalData.CitySystemVo.IsInit&&GlobalData.CitySystemVo.NextGroup!=null&&!GlobalData.CitySystemVo.NextGroup.IsOpen)
		{
			cityGroupEntity.InitUi(GlobalData.CitySystemVo.NextGroup);
		}

		Messenger.AddListener(CitySystemModuleEvent.GC_GET_CITY.ToString(), GC_GET_CITY);
		Messenger.AddListener(RoleEvent.LEVEL_INFO.ToString(), GC_LEVEL_INFO);

		Messenger.AddListener<CitySystemGroupVo>(CitySystemModuleEvent.GC_EXPLORE.ToString(), GC_EXPLORE);

	    Messenger.AddListener<bool>(RoleEvent.ON_LEVEL_UP.ToString(), OnLevelup);
    }

	
	private void GC_GET_CITY()
	{
		cityGroupEntity.InitUi(GlobalData.CitySystemVo.NextGroup);
	}

    private void OnLevelup(bool levelup)
    {
        // Only a real level-up re-renders the marker; a false flag is ignored.
        if (!levelup)
        {
            return;
        }
        GC_LEVEL_INFO();
    }

	private void GC_EXPLORE(CitySystemGroupVo vo)
	{
		cityGroupEntity.InitUi(GlobalData.CitySystemVo.NextGroup);
	}

	void GC_LEVEL_INFO()
	{
		// UpdateView reuses the entity's stored GroupVo instead of fetching NextGroup.
		cityGroupEntity.UpdateView();
	}

	


	public override void Dispose()
	{
		Messenger.RemoveListener(CitySystemModuleEvent.GC_GET_CITY.ToString(), GC_GET_CITY);
		Messenger.RemoveListener(RoleEvent.LEVEL_INFO.ToString(), GC_LEVEL_INFO);
		Messenger.RemoveListener<CitySystemGroupVo>(CitySystemModuleEvent.GC_EXPLORE.ToString(), GC_EXPLORE);
        Messenger.RemoveListener<bool>(RoleEvent.ON_LEVEL_UP.ToString(), OnLevelup);
    }
}
