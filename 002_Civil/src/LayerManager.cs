using UnityEngine;

/// <summary>
/// The battle's render layers: the cameras the battle scene sets, and the general skill highlight
/// that lifts the units taking part to the front camera's layer for a while.
/// </summary>
public class LayerManager
{
    /// <summary>
    /// How long a general skill's highlight lasts; FeatureSkillManager puts the units back after
    /// 2 seconds, once it has ended.
    /// </summary>
    private const float GeneralSkillTime = 1.5f;

    private static float generalSkillEnd = -1f;
    private static Camera battleFrontCamera;
    private static Camera mainCamera;

    public static bool IsUseGeneraSkill
    {
        get { return Time.time < generalSkillEnd; }
    }

    public static void UserGenraSkill()
    {
        generalSkillEnd = Time.time + GeneralSkillTime;
    }

    public static void SettingBattleFrontCamera(Camera camera)
    {
        battleFrontCamera = camera;
    }

    public static void SettingMainCamera(Camera camera)
    {
        mainCamera = camera;
    }

    /// <summary>
    /// Puts the object and all under it on the layer.
    /// </summary>
    public static void UpdateObjLayer(GameObject go, int layer)
    {
        if (go != null)
        {
            UpdateObjLayer(go.transform, layer);
        }
    }

    public static void UpdateObjLayer(Transform t, int layer)
    {
        if (t == null)
        {
            return;
        }
        foreach (Transform child in t.GetComponentsInChildren<Transform>(true))
        {
            child.gameObject.layer = layer;
        }
    }
}
