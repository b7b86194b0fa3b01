/*
 * Finds the lowest-weight route through a graph with Dijkstra's method, and runs decorative
 * travelling roles on the big map. PlanCourse keeps one PassedPath per non-origin node, seeded
 * from the origin's edges. RoutePlanner repeatedly takes the cheapest unprocessed node, relaxes
 * its edges and marks it processed, then reports the destination's path. StoreRoleManager spawns
 * one role per timed cycle and recycles roles through a pool. Update starts the next cycle once a
 * role has arrived and the cycle's timer loop has finished.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Civil.Data;
using UnityEngine;


public class PlanCourse
{
    private Hashtable htPassedPath;
    /// <summary>
    /// Throws when no node has originID. The origin gets no entry, so the indexer returns null for
    /// it and for unknown ids.
    /// </summary>
    public PlanCourse(ArrayList nodeList, string originID)
    {
        htPassedPath = new Hashtable();
        EdgeNode originNode = null;
        for (int i = 0; i < nodeList.Count; i++)
        {
            EdgeNode node = (EdgeNode)nodeList[i];
            if (node.ID == originID)
            {
                originNode = node;
            }
            else
            {
                PassedPath passedPath = new PassedPath(node.ID);
                htPassedPath.Add(node.ID, passedPath);
            }
        }
        if (originNode == null)
        {
            throw new Exception("The origin node is not exist !");
        }
        InitializeWeight(originNode);
    }
    /// <summary>
    /// Each direct neighbour gets the edge weight and a path holding only the origin. Edges that
    /// lead back to the origin are skipped.
    /// </summary>
    private void InitializeWeight(EdgeNode originNode)
    {
        if (originNode.EdgeList == null || originNode.EdgeList.Count == 0)
        {
            return;
        }
        for (int i = 0; i < originNode.EdgeList.Count; i++)
        {
            Edge edge = (Edge)originNode.EdgeList[i];
            PassedPath passedPath = this[edge.EndNodeID];
            if (passedPath == null)
            {
                continue;
            }
            passedPath.PassedIDList.Add(originNode.ID);
            passedPath.Weight = edge.Weight;
        }
    }
    public PassedPath this[string nodeID]
    {
        get
        {
            return (PassedPath)htPassedPath[nodeID];
        }
    }
}
public class RoutePlanResult
{
    private string[] passedNodeIDs;
    private double weight;
    public RoutePlanResult(string[] strings, double d)
    {
        passedNodeIDs = strings;
        weight = d;
    }
    public string[] getPassedNodeIDs()
    {
        return passedNodeIDs;
    }
    public void setPassedNodeIDs(string[] passedNodeIDs)
    {
        this.passedNodeIDs = passedNodeIDs;
    }
    public double getWeight()
    {
        return weight;
    }
    public void setWeight(double weight)
    {
        this.weight = weight;
    }
}
public class RoutePlanner
{
    public RoutePlanner()
    {
    }
   

    /// <summary>
    /// Example: with edges A→B 5, A→C 2 and C→B 1, starting from A, seeding gives B 5 via [A] and C
    /// 2 via [A]. C is cheapest, and relaxing C→B gives 3 &lt; 5, so B becomes 3 via [A, C]. The
    /// path lists the nodes before the destination, not the destination itself.
    /// </summary>
    public RoutePlanResult Paln(ArrayList nodeList, string originID, string destID)
    {
        PlanCourse planCourse = new PlanCourse(nodeList, originID);
        EdgeNode rudeNode = GetMinWeightRudeNode(planCourse, nodeList, originID);
        while (rudeNode != null)
        {
            PassedPath passedPathOfRude = planCourse[rudeNode.ID];
            for (int i = 0; i < rudeNode.EdgeList.Count; i++)
            {
                Edge edge = (Edge)rudeNode.EdgeList[i];
                PassedPath passedPath = planCourse[edge.EndNodeID];
                if (passedPath == null)
                {
                    continue;
                }
                double weightTemp = passedPathOfRude.Weight + edge.Weight;
                if (weightTemp < passedPath.Weight)
                {
                    passedPath.Weight = weightTemp;
                    // The improved path is rebuilt as a copy of the current node's path followed
                    // by that node.
                    passedPath.PassedIDList.Clear();
                    for (int j = 0; j < passedPathOfRude.PassedIDList.Count; j++)
                    {
                        passedPath.PassedIDList.Add(passedPathOfRude.PassedIDList[j].ToString());
                    }
                    passedPath.PassedIDList.Add(rudeNode.ID);
                }
            }
            planCourse[rudeNode.ID].BeProcessed = true;
            rudeNode = GetMinWeightRudeNode(planCourse, nodeList, originID);
        }

        return GetResult(planCourse, destID);
    }
    private RoutePlanResult GetResult(PlanCourse planCourse, string destID)
    {
        PassedPath passedPathOfDest = planCourse[destID];
        // A destination still at int.MaxValue was never reached, and the result has null IDs.
        if (passedPathOfDest.Weight == int.MaxValue)
        {
            return new RoutePlanResult(null, int.MaxValue);
        }
        string[] passedIDs = new string[passedPathOfDest.PassedIDList.Count];
        for (int i = 0; i < passedIDs.Length; i++)
        {
            passedIDs[i] = passedPathOfDest.PassedIDList[i].ToString();
        }
        return new RoutePlanResult(passedIDs, passedPathOfDest.Weight);
    }
    /// <summary>
    /// Returns the unprocessed non-origin node with the smallest weight, taking the first in list
    /// order on ties. Returns null when every candidate is processed or none is below
    /// double.MaxValue.
    /// </summary>
    private EdgeNode GetMinWeightRudeNode(PlanCourse planCourse, ArrayList nodeList, string originID)
    {
        double weight = double.MaxValue;
        EdgeNode result = null;
        for (int i = 0; i < nodeList.Count; i++)
        {
            EdgeNode node = (EdgeNode)nodeList[i];
            if (node.ID == originID)
            {
                continue;
            }
            PassedPath passedPath = planCourse[node.ID];
            if (passedPath.BeProcessed)
            {
                continue;
            }
            if (passedPath.Weight < weight)
            {
                weight = passedPath.Weight;
                result = node;
            }
        }
        return result;
    }
}


public class StoreRoleManager : MonoBehaviour {
	void Awake()
	{
        PoolRoles = new List<CityRoleControl>();
        roleTransform = transform.FindChild("BigMapClip/BigMap/Container_Role");
		// Added before any cloning, so each role copied from this template also carries a
		// BoxCollider.
		roleTransform.gameObject.AddComponent<BoxCollider>();
        // With ratio 0.3, times is floor(3.33) = 3 steps per cycle.
        times = Mathf.FloorToInt(1 / ratio);
        roleDic = new Dictionary<int, CityRoleControl>();
	}
	private int times = 0;
	private int random = 0;
	
	private float ratio = 0.3f;
	
	private int distantTime = 30;
	
	/// <summary>
	/// Clears both flags so that Update waits for the new cycle, then picks which of the steps, 0
	/// to 2, spawns the role.
	/// </summary>
	public void StartAutoWork()
	{
		isArrived = false;
		canPlay = false;
		random = UnityEngine.Random.Range( 0, times );
		StartCoroutine(Play());
	}

	int index = 0;
	private bool canPlay = false;
	/// <summary>
	/// Each step waits distantTime × ratio = 9 s, so a role appears after 0, 9 or 18 s. The cycle
	/// ends after 27 s, when canPlay is set.
	/// </summary>
	private IEnumerator Play()
	{
		for( int i = 0; i < times; ++i )
		{
			if( i == random )
			{
				StopCoroutine(Play());
				AddAutoRole();
			}
			yield return new WaitForSeconds( distantTime * ratio );
		}
		canPlay = true;
	}

	private bool isArrived = false;
    public void AddAutoRole()
    {

        // When the latest city id is 1 or below, no role is spawned; nothing then arrives, so
        // Update never restarts the cycle.
        if (GlobalData.CitySystemVo.LastestCity.Id <= 1)
        {
            return;
        }

        // Integer Random.Range excludes the upper bound, so for a latest id of 5 the start is 1 to
        // 4. The end is a random city linked to the start.
        int startId = UnityEngine.Random.Range(1, GlobalData.CitySystemVo.LastestCity.Id);
        List<int> links = CityMapManager.Instance.GetLinkCities(startId);

        int endId = UnityEngine.Random.Range(0, links.Count);
        endId = links[endId];

        CityRoleControl control;
        // When the pool is empty, the role template is cloned under the same parent, given an id
        // from 101 upward and registered in roleDic. Otherwise the first pooled role is reused.
        if (PoolRoles.Count <= 0)
        {
            GameObject child = NGUITools.AddChild(roleTransform.parent.gameObject, roleTransform.gameObject);
            control = child.GetComponent<CityRoleControl>();
            control.RoleType = RoleControlType.FOOTSTORE_ROLE;
            index++;
            control.RoleId = 100 + index;
            roleDic.Add(control.RoleId, control);
        }
        else
        {
            control = PoolRoles[0];
            PoolRoles.Remove(control);
        }
        CitySystemItemVo vo = GlobalData.CitySystemVo.CityDictionary[startId];
        control.transform.localPosition = BigMapCoordinate.Map[vo.BaseData.coordinate_id];
        control.gameObject.SetActive(true);
        control.SetPath(startId,endId);
    }
	private List<CityRoleControl> PoolRoles;
	private Transform roleTransform;

    private Dictionary<int, CityRoleControl> roleDic;

	/// <summary>
	/// Returns the role to the pool, hides it after 0.2 s and marks the arrival 0.2 s later.
	/// </summary>
	public void RoleArrived( int roleid )
    {
		CityRoleControl control = roleDic[roleid];
		PoolRoles.Add( control );
		StartCoroutine(StartNextWork(control));
	}

    IEnumerator StartNextWork(CityRoleControl control)
    {
        yield return new WaitForSeconds(0.2f);
        control.gameObject.SetActive(false);
        yield return new WaitForSeconds(0.2f);
        isArrived = true;
    }

    /// <summary>
    /// Restarts only once per arrival, because StartAutoWork clears isArrived.
    /// </summary>
    void Update()
    {
        if (isArrived && canPlay)
        {
            StartAutoWork();
        }
    }

}
