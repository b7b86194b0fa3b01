/*
 * Builds and refreshes the nine farm plots in the scene. Awake fixes the plot positions,
 * subscribes to click and land-info events, builds the plots, marks plot 0 as chosen and asks the
 * server for farm data. UpdateGround creates one collider object per plot the first time and then
 * pushes GlobalData's ground data into each plot. It runs on every land-info event and about once
 * a second from Update. Scene clicks are raycast; a hit plot is found by its numeric object name,
 * moved under the choose effect and announced with "HouseEvent_groundClick".
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class HouseManager : MonoBehaviour
{
	public const int GroundCount = 9;

	private Vector3[] groundsLoc;
    private GameObject chooseEffect;
    private Transform sceneTrans;
    private float time;

    private List<HouseGroundEntity> groundEntities = new List<HouseGroundEntity>();

	void Awake ()
	{
        // A 3 by 3 grid with 4.8 units between plots on both x and z, from (16, 35) to (25.6,
        // 44.6).
        groundsLoc = new Vector3[GroundCount];
        groundsLoc[0] = new Vector3(16.0f, 0.1f, 35f);
        groundsLoc[1] = new Vector3(16.0f, 0.1f, 39.8f);
        groundsLoc[2] = new Vector3(16.0f, 0.1f, 44.6f);
        groundsLoc[3] = new Vector3(20.8f, 0.1f, 35f);
        groundsLoc[4] = new Vector3(20.8f, 0.1f, 39.8f);
        groundsLoc[5] = new Vector3(20.8f, 0.1f, 44.6f);
        groundsLoc[6] = new Vector3(25.6f, 0.1f, 35f);
        groundsLoc[7] = new Vector3(25.6f, 0.1f, 39.8f);
        groundsLoc[8] = new Vector3(25.6f, 0.1f, 44.6f);
        Messenger.AddListener<Vector3>("HouseEvent_clickScene", SceneClick);
        Messenger.AddListener("HouseEvent_netAllLandInfo", NetUpdateALL);
	    // Plots are built before DefaultChoose, because UpdateChooseEffect only accepts indexes
	    // below groundEntities.Count.
	    UpdateGround();
        DefaultChoose();
        RequestGroundInfo();
	}
 
    void OnDestroy()
    {
        Messenger.RemoveListener<Vector3>("HouseEvent_clickScene", SceneClick);
        Messenger.RemoveListener("HouseEvent_netAllLandInfo", NetUpdateALL);
    }

    void DefaultChoose()
    {
        UpdateChooseEffect(0);
    }

    void NetUpdateALL()
    {
        UpdateGround();
    }

    void RequestGroundInfo()
    {
        HouseModel.Instance.CG_GET_FARM_INFO();
    }

    void Update()
    {
        time += Time.deltaTime;
        // The time accumulates until it passes one second and is then reset to 0, so plots refresh
        // about once a second whatever the frame rate.
        if (time > 1.0f)
        {
            UpdateTime();
            time = 0;
        }
    }

    void UpdateTime()
    {
        UpdateGround();
    }

    void UpdateGround()
    {
        Civil.Data.House.HouseGroundVO[] serverGroundVO = GlobalData.HouseVO.GetHouseGround();
        Transform sceneTrans = GameObject.Find("SceneMap").transform;
        // The plot objects are created only while the list is empty, so later calls only update
        // data.
        if(groundEntities.Count == 0)
        {
            for(int i = 0;i < GroundCount;i++)
            {
                GameObject go = new GameObject();
                go.transform.parent = sceneTrans;
                go.transform.position = groundsLoc[i];
                // The index is used as the object name so SceneClick can turn a hit collider back
                // into a plot index with int.TryParse.
                go.name = i.ToString();
                BoxCollider col = go.AddComponent<BoxCollider>();
                col.size = new Vector3(4.5f,2.0f,4.5f);
                HouseGroundEntity comp = go.AddComponent<HouseGroundEntity>();
                groundEntities.Add(comp);
            }
        }
        // Finds the first of the first nine plots whose state is None; only that plot gets true in
        // SetData. With states [Planted, None, None], only plot 1 is flagged. If no plot is None,
        // tutorialNum stays -1 and no plot is flagged.
        int tutorialNum = -1;
        for (int j = 0; j < serverGroundVO.Length; j++)
        {
            if (j < GroundCount)
            {
                if (serverGroundVO[j].state == Civil.Data.House.HouseGroudState.None)
                {
                    tutorialNum = j;
                    break;
                }
            }
        }
        for(int i =0;i < serverGroundVO.Length;i++)
        {
            // Server entries past GroundCount are ignored.
            if (i < GroundCount)
            {
                if(i == tutorialNum)
                {
                    groundEntities[i].SetData(serverGroundVO[i], true);
                }
                else
                {
                    groundEntities[i].SetData(serverGroundVO[i], false);
                }
            }
        }
        Messenger.Broadcast("HouseEvent_updateLoc");
    }

    void SceneClick(Vector3 screenPos)
    {
        Ray scenePosRadio = Camera.main.ScreenPointToRay(screenPos);
        RaycastHit hitInfo;
        // A click that hits no collider does nothing. A hit on any object whose name is not a
        // number clears the choice and broadcasts -1.
        if(Physics.Raycast(scenePosRadio, out hitInfo))
        {
            int loc = 0;
            string name = hitInfo.collider.gameObject.name;
            if(int.TryParse(name, out loc))
            {
                UpdateChooseEffect(loc);
                Messenger.Broadcast<int>("HouseEvent_groundClick", loc);
            }
            else
            {
                UpdateChooseEffect(-1);
                Messenger.Broadcast<int>("HouseEvent_groundClick", -1);
            }
        }
    }

    void UpdateChooseEffect(int loc)
    {
        if(loc >= 0 && loc < groundEntities.Count)
        {
            if (chooseEffect == null)
            {
                // The effect is loaded once, on first use, and then moved from plot to plot.
                chooseEffect = ResourceLoader.Instantiate(ResPath.EffectsPath + "jiayuan_1");
                chooseEffect.SetActive(false); 
                GameUtils.ResetShader(chooseEffect);
            }
            // Parenting to the plot and resetting local position and scale puts the effect 0.25
            // units above the plot's centre.
            chooseEffect.transform.parent = groundEntities[loc].gameObject.transform;
            chooseEffect.transform.localPosition = new Vector3(0, 0.25f, 0);
            chooseEffect.transform.localScale = Vector3.one;
            chooseEffect.SetActive(true);
        }
        else
        {
            chooseEffect.SetActive(false);
        }
    }
}
