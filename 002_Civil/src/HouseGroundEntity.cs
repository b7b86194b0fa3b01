/*
 * Builds and refreshes the 3D models for one homestead plot. SetData stores the plot data, then
 * rebuilds the soil model, the optional sign and the plant model, in that order. The soil and
 * plant are re-instantiated only when their resource path changes, so repeated calls with
 * unchanged state keep the existing objects. The plant's growth stage comes from server time
 * measured against its maturity stamp. The plant head's screen position is written back into the
 * plot's plant data.
 */
using Civil.Data.House;
using UnityEngine;
public class HouseGroundEntity : MonoBehaviour {

    private GameObject ground;
    private GameObject plant;
    private GameObject plantHead;
    private GameObject kaikenpai;

    private HouseGroundVO houseGround;

    /// <summary>
    /// Resource paths of the spawned plant and soil; they are compared against newly computed paths
    /// to skip re-instantiation.
    /// </summary>
    private string modelPath = string.Empty;
    private int location = -1;
    private string groundPath = string.Empty;

    public void SetData(HouseGroundVO groundVO ,bool showPaizi) {
        this.location = groundVO.location;
        GenerateOneGround(groundVO,showPaizi); 

    }

    private void GenerateGround(HouseGroundVO houseGround , bool showPaizi)
    {
        // A plot in any state other than Open uses tudi01; Open, or null data, uses tudi02.
        bool isCanSeed = false; //是否可以种植
        if (houseGround != null && houseGround.state != HouseGroudState.Open)
        {
            isCanSeed = true;
        }
        string groundPath = string.Empty;
        if (isCanSeed)
        {
            groundPath = ResPath.HomesteadModelPath + "tudi01";
        }
        else
        {
            groundPath = ResPath.HomesteadModelPath + "tudi02";
        }
        // The soil model is swapped only when the path differs, and the old instance is destroyed
        // first so one soil object stays under this transform.
        if (groundPath != this.groundPath)
        {
            if (ground != null)
            {
                GameObject.Destroy(ground);
                ground = null;
            }
            this.ground = ResourceLoader.Instantiate(groundPath);
            this.ground.name = houseGround.location.ToString();
            this.ground.transform.parent = this.transform;
            this.ground.transform.localPosition = Vector3.zero;
        }
        this.groundPath = groundPath;
        // The sign is created once and kept while showPaizi stays true; its collider is disabled
        // so it does not catch raycasts.
        if (showPaizi)
        {
            if (kaikenpai == null)
            {
                kaikenpai = ResourceLoader.Instantiate(ResPath.HomesteadModelPath + "kaikengpai");
                kaikenpai.transform.parent = this.transform;
                kaikenpai.transform.localPosition = Vector3.zero;
                if (kaikenpai.GetComponent<Collider>() != null)
                {
                    kaikenpai.GetComponent<Collider>().enabled = false;
                }
            }
        }
        else
        {
            if (kaikenpai != null)
            {
                GameObject.Destroy(kaikenpai);
                kaikenpai = null;
            }
        }


    }

    /// <summary>
    /// Reads the plot from the houseGround field, not the parameter, and uses seed data for cycle
    /// curCircle + 1. A reached maturity stamp gives the mature model. Otherwise the first stage
    /// lasts a tenth of totalGrowTime rounded up, and the seeding model replaces the seed model
    /// once elapsed time exceeds it. Example: with totalGrowTime 95 the stage is 10; with 80000 ms
    /// left, elapsed is 95 - 80 = 15 &gt; 10, so seedingModel. Unplanted plots return empty.
    /// </summary>
    private string GetPlantModelName(HouseGroundVO  houseGroundVo) {
        long curTime = TimeManager.Instance.ServerTimeNow;
        string modelName = string.Empty;
        if (houseGround != null && houseGround.plantVO != null && houseGround.state == HouseGroudState.Planted)
        {
            long timer = houseGround.plantVO.matureStamp - curTime;
            Farm_seedData data = GlobalData.HouseDataMng.GetSeedData(houseGround.plantVO.plantId,houseGround.plantVO.curCircle+1);
            if (timer <= 0)
            {
                modelName = data.matureModel; ;
            }
            else
            {
                int totalTime = houseGround.plantVO.totalGrowTime;
                int curStageTime = totalTime % 10 == 0 ? totalTime / 10 : totalTime / 10 + 1;
                int reducedTime = (int)((houseGround.plantVO.totalGrowTime - timer / 1000));

                if (reducedTime > curStageTime)
                {
                    modelName = data.seedingModel;
                }
                else {
                    modelName = data.seedModel;
                }
            }
        }
        return modelName;
    }

    
    private void GeneratePlant(HouseGroundVO houseGroundVo)
    {
        string modelName = GetPlantModelName(houseGroundVo);
        // No model means no plant: the plant is destroyed and the cached path cleared, so a later
        // plant is instantiated again.
        if (string.IsNullOrEmpty(modelName))
        {
            if (plant != null)
            {
                GameObject.Destroy(plant);
                plant = null;
                plantHead = null;
            }
            this.modelPath = string.Empty;
        }
        else {
            string newPath = ResPath.HomesteadModelPath + modelName;
            if (newPath != this.modelPath)
            {
                if (plant != null)
                {
                    GameObject.Destroy(plant);
                    plant = null;
                    plantHead = null;
                }
                if (!string.IsNullOrEmpty(newPath))
                {
                    plant = ResourceLoader.Instantiate(newPath);

                    if (plant.GetComponent<Collider>() != null)
                    {
                        plant.GetComponent<Collider>().enabled = false;
                    }

                    // The head is looked up at modelName/head, falling back to the head under the
                    // first child.
                    Transform p2 = plant.transform.Find(modelName + "/head");
                    if (p2 != null)
                    {
                        plantHead = p2.gameObject;
                    }
                    else
                    {
                        plantHead = ((plant.transform.GetChild(0).Find("head")).gameObject);
                    }
                    this.plant.transform.parent = this.transform;
                    this.plant.transform.localPosition = Vector3.zero;
                    GameUtils.ResetShader(plant);
                    // The head's screen position comes from the main camera and is refreshed only
                    // when the model is rebuilt.
                    Vector3 screenPos = Camera.main.WorldToScreenPoint(plantHead.transform.position);
                    houseGround.plantVO.headScreenPos = screenPos;
                }
                this.modelPath = newPath;
            }
        }

    }

    private void GenerateOneGround(HouseGroundVO houseGround, bool showPaizi) {
        // The field must be set before GeneratePlant, because GetPlantModelName reads the field.
        this.houseGround = houseGround;
        GenerateGround(houseGround,showPaizi);
        GeneratePlant(houseGround);
    }
}
