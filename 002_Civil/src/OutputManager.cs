/*
 * Singleton that builds containers of output item widgets from an output id and orders output
 * lists so coins come last. Each Creat method fetches the OutputDataVO through GetNewOutPut and
 * makes an empty container on layer 8. It then creates one child per entry of NewOwnLists, capped
 * by maxCount when that is positive, positions it, and hands the entry to that child's
 * OutputItemControl.SetData. The overloads differ in prefab, parenting and layout.
 */
using Civil.CommonItem;
using Civil.Data;
using UnityEngine;

/// <summary>
/// @ 产出物数据信息
/// </summary>
[CustomLuaClass]
public class OutputManager
{
    /// <summary>
    /// @ 数据
    /// </summary>
    private OutPutDataManager datamanager;

    /// <summary>
    /// @ 单例
    /// </summary>
    public static readonly OutputManager Instance = new OutputManager();


    /// <summary>
    /// @ 构造函数
    /// </summary>
    private OutputManager()
    {
        // The data manager reference is captured once, when the static Instance field is
        // initialized, so GlobalData.OutputDataMng must already be set by then.
        this.datamanager = GlobalData.OutputDataMng;
        
    }

    /// <summary>
    /// @ 给它进行初始化
    /// </summary>
    public void Init()
    {
        
    }

    /// <summary>
    /// @ 根据产出物id 批量创造产出物实例
    /// </summary>
    /// <param name="id">序列号,表示获得产出物的类型id</param>
    /// <param name="isHorizotal">排布方式 是横向还是纵向</param>
    /// <param name="spacex">横向之间的间隔</param>
    /// <param name="spacey">纵向之间的间隔</param>
    /// <param name="maxCount">允许的最大个数 负数 or 0没有限制</param>
    public GameObject CreatInstancesByOutputId(string id, bool isHorizotal = true,int spacex = 120,int spacey = 120,int maxCount = 0)
    {
        // This overload does not parent the container; the caller has to attach the returned
        // object.
        GameObject outPut = new GameObject();
        outPut.layer = 8;
        outPut.name = "OutputContainer";
        outPut.transform.localScale = Vector3.one;
        OutputDataVO outPutData = this.datamanager.GetNewOutPut(id);
        int count = outPutData.NewOwnLists.Count;
        // The cap applies only for positive maxCount: 5 entries with maxCount 3 gives 3, and with
        // maxCount 0 gives 5.
        count = count>maxCount&&maxCount>0 ? maxCount : count;
        for (int i = 0; i < count; i++)
        {
            GameObject single = CivilCommonItem.AddCommonItem(outPut, new Vector2(0, 0));
            single.name = i.ToString();
            single.AddComponent<OutputItemControl>();
            OutputItemControl outputItemContorl = single.GetComponent<OutputItemControl>();
            
            if (isHorizotal)
            {
                // Items step along the row from the origin, for example x = 0, 120, 240 for three
                // items with the default spacing.
                single.transform.localPosition = new Vector3(spacex * i, 0);
            }
            else
            {
                single.transform.localPosition = new Vector3(0, spacey * i);
            }
            single.transform.parent = outPut.transform;
            outputItemContorl.SetData(outPutData.NewOwnLists[i]);
        }
        return outPut;
    }

    /// <summary>
    /// @ 从中心左右开始
    /// </summary>
    public GameObject CreatInstancesByOutputId(string id,Vector3 v, bool isHorizotal = true, int spacex = 120, int spacey = 120, int maxCount = 0)
    {
        GameObject outPut = new GameObject();
        outPut.layer = 8;
        outPut.name = "OutputContainer";
        outPut.transform.localScale = Vector3.one;
        OutputDataVO outPutData = this.datamanager.GetNewOutPut(id);
        int count = outPutData.NewOwnLists.Count;
        count = count > maxCount && maxCount > 0 ? maxCount : count;
        for (int i = 0; i < count; i++)
        {
            GameObject single = CivilCommonItem.AddCommonItem(outPut, new Vector2(0, 0));
            single.name = i.ToString();
            single.AddComponent<OutputItemControl>();
            //如果是从中心左右 显示个数唯一一个 为中点
            UILabel label = single.transform.Find("CommonItem/Label_Num").GetComponent<UILabel>();
            label.pivot = UIWidget.Pivot.Left;
            label.transform.localPosition = v;
            label.transform.localScale = Vector3.one * 2.5f;


            OutputItemControl outputItemContorl = single.GetComponent<OutputItemControl>();

            if (isHorizotal)
            {
                single.transform.localPosition = new Vector3(spacex * i, 0);
            }
            else
            {
                single.transform.localPosition = new Vector3(0, spacey * i);
            }
            // A lone item ignores the row layout and sits at (0, 55).
            if (count == 1)
            {
                single.transform.localPosition = (new Vector3(0, 55f, 0));
            }

            single.transform.parent = outPut.transform;
            outputItemContorl.SetData(outPutData.NewOwnLists[i]);
        }
        return outPut;
    }

    /// <summary>
    /// 产出物点击详细信息  预设名称 OutputItemSprite
    /// </summary>
    /// <param name="parent">父物体</param>
    /// <param name="id">产出物 序列号</param>
    /// <param name="isCenter">是否以父物体为中心</param>
    /// <param name="isHorizotal">是否横向</param>
    /// <param name="spacex">横向间隔</param>
    /// <param name="spacey">纵向间隔</param>
    /// <param name="maxCount">最大个数 -1 为无限大</param>
    public GameObject CreatCenterInstancesByOutputId(Transform parent, string id,
        bool isCenter = false, bool isHorizotal = true, int spacex = 120, int spacey = 120, int maxCount = -1)
    {
        GameObject outPut = new GameObject();
        outPut.layer = 8;
        outPut.name = "OutputContainer";
        outPut.transform.parent = parent;
        outPut.transform.localScale = Vector3.one;
        outPut.transform.localPosition = Vector3.zero;
        OutputDataVO outPutData = this.datamanager.GetNewOutPut(id);
        int count = outPutData.NewOwnLists.Count;
        count = count > maxCount && maxCount > 0 ? maxCount : count;
        // Offset that centres the row on the container origin: 3 items at spacing 120 sit at -120,
        // 0, 120, and 4 items at -180, -60, 60, 180.
        float spacing = (count-1)/2f;
        for (int i = 0; i < count; i++)
        {
            GameObject single = ResourceLoader.Instantiate("Prefabs/Common/OutputItemSprite", outPut);
            // The prefab has to carry OutputItemControl already, because it is fetched rather than
            // added here.
            OutputItemControl outputItemContorl = single.GetComponent<OutputItemControl>();

            if (isHorizotal)
            {
                single.transform.localPosition = isCenter ? new Vector3(spacex * (i - spacing), 0) : new Vector3(spacex*i, 0); 
            }
            else
            {
                single.transform.localPosition = isCenter ? new Vector3(0, spacey * (i - spacing)) : new Vector3(0, spacey * i);
            }

            single.transform.parent = outPut.transform;
            outputItemContorl.SetData(outPutData.NewOwnLists[i]);
        }
        return outPut;
    }

    /// <summary>
    /// 产出物点击详细信息  预设名称 OutputItemSprite
    /// </summary>
    /// <param name="parent">父物体</param>
    /// <param name="id">产出物 序列号</param>
    /// <param name="isLeft">是否排布左边</param>
    /// <param name="isHorizotal">是否横向 默认横向  true</param>
    /// <param name="spacex">横向间隔</param>
    /// <param name="spacey">纵向间隔</param>
    /// <param name="maxCount">最大个数 -1 为无限大</param>
    public GameObject CreatLeftOrRightInstancesByOutputId(Transform parent, string id,
       bool isLeft = false, bool isHorizotal = true, int spacex = 120, int spacey = 120, int maxCount = -1)
    {
        GameObject outPut = new GameObject();
        outPut.layer = 8;
        outPut.name = "OutputContainer";
        outPut.transform.parent = parent;
        outPut.transform.localScale = Vector3.one;
        outPut.transform.localPosition = Vector3.zero;
        OutputDataVO outPutData = this.datamanager.GetNewOutPut(id);
        // maxCount caps the count as in the other methods; a row runs toward positive x.
        int count = outPutData.NewOwnLists.Count;
        count = count > maxCount && maxCount > 0 ? maxCount : count;

        for (int i = 0; i < count; i++)
        {
            GameObject single = ResourceLoader.Instantiate("Prefabs/Common/OutputItemSprite", outPut);
            OutputItemControl outputItemContorl = single.GetComponent<OutputItemControl>();

            // In vertical mode items step toward positive y from the origin, for example y = 0,
            // 120, 240.
            single.transform.localPosition = isHorizotal ? new Vector3(spacex * i, 0, 0) : new Vector3(0, spacey * i, 0);

            single.transform.parent = outPut.transform;
            outputItemContorl.SetData(outPutData.NewOwnLists[i]);
        }
        return outPut;
    }

    /// <summary>
    /// Sorts the list in place and returns the same object. Only the second comparison decides the
    /// final order: coins after everything else, coins by ascending Quality, and non-coins compared
    /// as equal. For example, [coin q2, sword, coin q1] becomes [sword, coin q1, coin q2].
    /// </summary>
    public OutputDataVO SortOutputData(OutputDataVO outputData)
    {
        // Coins are placed after the other items. List.Sort is not stable.
        outputData.NewOwnLists.Sort((x, y) => {
            return (x.ItemType == OutputType.COIN ? 1 : 0) - (y.ItemType == OutputType.COIN ? 1 : 0);
        });
        // A second pass that keeps coins last and orders the coins by ascending Quality.
        outputData.NewOwnLists.Sort((x, y) => {
            int xCoin = x.ItemType == OutputType.COIN ? 1 : 0;
            int yCoin = y.ItemType == OutputType.COIN ? 1 : 0;
            if (xCoin != yCoin)
            {
                return xCoin - yCoin;
            }
            if (xCoin == 1)
            {
                if (x.Quality > y.Quality)
                {
                    return 1;
                }
                if (x.Quality < y.Quality)
                {
                    return -1;
                }
            }
            return 0;
        });
        return outputData;
    }
}
