/*
 * Shows the salary button and its hint only while GlobalData.CitySystemVo.RevenuesList has
 * entries. It asks for revenues on Awake and again whenever a city revenue claim event arrives,
 * and a click opens the salary reminder window.
 */
using UnityEngine;

public class ItemButtonSalary : MonoBehaviour
{

    GameObject goHint;

    void Awake()
    {
        goHint = transform.Find("SpriteHint").gameObject;
        // Both the request event and the reply event rerun the visibility check, so it reflects
        // the list at either point.
        Messenger.AddListener(CitySystemModuleEvent.CG_GET_REVENUES.ToString(), GC_GET_REVENUES);
        Messenger.AddListener(CitySystemModuleEvent.GC_GET_REVENUES.ToString(), GC_GET_REVENUES);
        Messenger.AddListener(CitySystemModuleEvent.CG_CITY_REVENUE.ToString(), UpdateCitySalary);

        UIEventListener.Get(gameObject).onClick += OnClickSalary;

        UpdateCitySalary();
    }

    void UpdateCitySalary()
    {
        CitySystemDataModel.Instance.CG_GET_REVENUES();
    }

    private void OnClickSalary(GameObject go)
    {
        WindowStack.Instance.OpenWindow(WindowResId.CityWarSalaryRemindPanel);
    }

    void GC_GET_REVENUES()
    {
        bool hasReward = GlobalData.CitySystemVo.RevenuesList.Count > 0;
        goHint.SetActive(hasReward);
        // An empty list hides the whole button, not only its hint.
        gameObject.SetActive(hasReward);
    }

    void OnDestroy()
    {
        Messenger.RemoveListener(CitySystemModuleEvent.CG_GET_REVENUES.ToString(), GC_GET_REVENUES);
        Messenger.RemoveListener(CitySystemModuleEvent.GC_GET_REVENUES.ToString(), GC_GET_REVENUES);
		Messenger.RemoveListener(CitySystemModuleEvent.CG_CITY_REVENUE.ToString(), UpdateCitySalary);
    }

}
