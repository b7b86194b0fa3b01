/*
 * Spawns and recycles computer-controlled roles that walk between neighbouring cities on the big
 * map, and lazily builds the player's own role. Update runs a two-flag cycle. AddNewPlayer arms a
 * random delay. When it expires, AddAutoRole places a role on a random unlocked city and gives it
 * a path to a linked city. RoleArrived then returns that role to the pool, and a short coroutine
 * sets isArrived so Update arms the next delay. roleDic keeps every created role by id, while
 * poolRoles holds only the idle ones.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AutoRoleManager : WindowLayerBase
{

    public BigMapInstance instance;
    #region --对象池化---
    /// <summary>
    /// Idle roles ready for reuse; a role is added here on arrival and taken back out by
    /// AddAutoRole.
    /// </summary>
    private List<CityRoleControl> poolRoles;
    private Dictionary<int, CityRoleControl> roleDic;

    private CityRoleControl cityRoleControl;
    public CityRoleControl MainRole
    {
        get
        {
            if (cityRoleControl == null)
            {
                GameObject contiainer = GameObjectUtility.AddGameObject(gameObject, GameObject.Instantiate(rolePrafab));
                contiainer.SetActive(true);
                cityRoleControl = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<CityRoleControl>(contiainer, string.Empty);
                cityRoleControl.RoleType = RoleControlType.MY_ROLE;
                cityRoleControl.Initialize();
            }
            return cityRoleControl;
        }
    }

    GameObject rolePrafab;
    int index = 0;

    private int[] timess = new int[] { 0, 9, 18, 27 };

    public override void Initialize()
    {
        poolRoles = new List<CityRoleControl>();
        rolePrafab = Find("Container_Role") as GameObject;
        roleDic = new Dictionary<int, CityRoleControl>();
    }
    /// <summary>
    /// 添加新的人物到地图上
    /// </summary>
    bool isAddNewPlayer;
    float startTime;//重置时间
    float deltaTime;//刷新频率

    /// <summary>
    /// 等回到起点的时候调用，重置数据
    /// </summary>
    public void AddNewPlayer()
    {
        // The int overload of Random.Range excludes its upper bound, so with four entries the
        // index is 0 to 2 and the delay is 0, 9 or 18 seconds.
        deltaTime = timess[UnityEngine.Random.Range(0, timess.Length - 1)];
        startTime = Time.realtimeSinceStartup;
        isAddNewPlayer = true;
    }

    bool isArrived = false;
    protected override void Update()
    {
        base.Update();
        //真 = 》 假  
        if (isAddNewPlayer && (Time.realtimeSinceStartup - startTime) > deltaTime)
        {
            AddAutoRole();
            isAddNewPlayer = false;
        }
        //假 = 》 真
        if (!isAddNewPlayer && isArrived)
        {
            AddNewPlayer();
            isArrived = false;
        }
    }

    /// <summary>
    /// 添加叛军英雄
    /// </summary>
    public void AddAutoRole()
    {
        // Random.Range(1, Id) needs Id above 1 to have a city to choose; e.g. Id 5 gives a start
        // city from 1 to 4. Each early return sets isArrived so Update arms a new delay and
        // retries.
        if (GlobalData.CitySystemVo == null || GlobalData.CitySystemVo.LastestCity == null || (GlobalData.CitySystemVo.LastestCity.Id <= 1))
        {
            isArrived = true;
            return;
        }
        int cityid = UnityEngine.Random.Range(1, GlobalData.CitySystemVo.LastestCity.Id);
        List<int> list = CityMapManager.Instance.GetLinkCities(cityid);
        if (list.Count == 0)
        {
            isArrived = true;
            return;
        }
        int targetCity = UnityEngine.Random.Range(0, list.Count);//从相邻城市中随便选择一个城市
        targetCity = list[targetCity];

        CityRoleControl autoRole;
        if ((this.poolRoles.Count <= 0))
        {
            GameObject container = NGUITools.AddChild(gameObject, rolePrafab);
            container.SetActive(true);
            autoRole = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<CityRoleControl>(container, string.Empty);
            autoRole.Initialize();
            autoRole.RoleType = RoleControlType.AUTO_ROLE;
            index++;
            // Ids start at 101 and grow by one per newly created role, so RoleArrived can find the
            // role in roleDic.
            autoRole.RoleId = 100 + index;
            roleDic.Add(autoRole.RoleId, autoRole);
        }
        else
        {
            autoRole = this.poolRoles[0];
            poolRoles.Remove(autoRole);
        }
        if (autoRole.IsMoving)
        {
            return;
        }


        CitySystemItemVo cityvo = GlobalData.CitySystemVo.CityDictionary[cityid];
        autoRole.transform.localPosition = BigMapCoordinate.Map[cityvo.BaseData.coordinate_id];
        autoRole.gameObject.SetActive(true);
        autoRole.SetPath(cityid, targetCity);
    }
    public void RoleArrived(int roleid)
    {
        if (!roleDic.ContainsKey(roleid))
        {
            return;
        }
        CityRoleControl control = roleDic[roleid];
        poolRoles.Add(control);
        StartCoroutine(StartNextWork(control));
    }

    /// <summary>
    /// Hides the arrived role after 0.2 s, then waits another 0.2 s before letting Update start the
    /// next spawn delay.
    /// </summary>
    IEnumerator StartNextWork(CityRoleControl control)
    {
        yield return new WaitForSeconds(0.2f);
        control.gameObject.SetActive(false);
        yield return new WaitForSeconds(0.2f);
        isArrived = true;
    }

    #endregion
    public override void Dispose()
    {
    }
}
