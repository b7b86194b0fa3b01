/*
 * Reveals explored parts of the big map. A dedicated camera renders copies of an aperture mask,
 * placed on a precomputed hex grid, into a 256x256 render texture, and each result is copied into
 * a Texture2D shown on the fog plane. GenAllPos builds the grid; Init and OpenCityGroup turn each
 * group's 1-based cloud_position list into 0-based entries in OpenedIndexes, and the OpenArea
 * coroutine drains them in batches. Init clears the camera to a solid color, after which OpenArea
 * switches to depth-only clearing so each batch adds to what is already drawn.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public class FogOfWarPanel : WindowLayerBase
{
    public BigMapInstance instance;
    public GameObject fogOfWarGameObject;
    public Camera fogOfWarCamera;
    public GameObject GoApertureMask;
    public GameObject fogOfWarPlane;
    public static int MapWidth = 5120;
    public static int MapHeigth = 2048;
    /// <summary>
    /// Side length of one hex cell in map units; GenAllPos derives both grid pitches from it.
    /// </summary>
    float RhSideLen = 50;
    private const float sqrt3 = 1.7320508f;
    int count = 0;

    public List<Vector2> AllPos;
    public List<int> OpenedIndexes;

    private RenderTexture cameraRenderTexture;
    private Texture2D textureForPlane;

    /// <summary>
    /// Set when focus is lost while the on-screen keyboard is active, so that the next focus gain
    /// skips the rebuild once.
    /// </summary>
    bool inputing = false;


    public override void Initialize()
    {
        fogOfWarGameObject = Find("fogOfWarGameObject") as GameObject;
        GoApertureMask = Find("ApertureMask") as GameObject;
        fogOfWarPlane = Find("FogOfWarPlane") as GameObject;

        fogOfWarCamera = fogOfWarGameObject.GetComponent<Camera>();
        cameraRenderTexture = new RenderTexture(256, 256, 24);
        cameraRenderTexture.Create();
        fogOfWarCamera.targetTexture = cameraRenderTexture;
        textureForPlane = new Texture2D(cameraRenderTexture.width, cameraRenderTexture.height);
        fogOfWarPlane.GetComponent<MeshRenderer>().sharedMaterial.mainTexture = cameraRenderTexture;
        OpenedIndexes = new List<int>();
        AllPos = new List<Vector2>();
        Messenger.AddListener<CitySystemGroupVo>(EventName.CitySystemModuleEvent.UpdateGroup.ToString(), OpenCityGroup);

        GenAllPos();
    }

    void OnApplicationFocus(bool focus)
    {
        Logger.defaultLogger.Debug("OnApplicationFocus  focus  " + focus);
        if (focus)
        {
            if (inputing)
            {
                inputing = false;
            }
            else
            {
                // A rebuild resets the cloud splash on the same object and replays the full reveal
                // through Init, which broadcasts the first-time event again.
                CloudSplashPanel csPanel = GetComponent<CloudSplashPanel>();
                Logger.defaultLogger.Debug("OnApplicationFocus  cloudSplash " + csPanel);
                if (csPanel == null) return;
                csPanel.SetToBegin();
                Init();
            }
        }
        else
        {
            TouchScreenKeyboard keyboard = UIInputHelper.GetKeyborad();
            Logger.defaultLogger.Debug("OnApplicationFocus  keyboard " + keyboard);
            if (keyboard != null)
                if (keyboard.active)
                {
                    inputing = true;
                }
        }

    }

    private void OpenCityGroup(CitySystemGroupVo vo)
    {
        string[] maskPos = vo.BaseData.cloud_position.Split(',');
        for (int i = 0, len = maskPos.Length; i < len; i++)
        {
            // Entries are 1-based, and int.Parse throws on any non-numeric entry.
            int index = int.Parse(maskPos[i]) - 1;
            OpenedIndexes.Add(index);
        }
        StartCoroutine(OpenArea(false));
    }

    /// <summary>
    /// Lays out hex centres row by row from the top edge (y = 1024) downwards, with odd rows
    /// shifted half a pitch. With side 50, xPitch ≈ 86.6 gives 61 columns and yPitch 75 gives 29
    /// rows, 1769 points in all. The index is row * 61 + column, which cloud_position numbers point
    /// to after the -1. Each call appends another full set.
    /// </summary>
    public void GenAllPos()
    {
        float xPitch = sqrt3 * RhSideLen;
        int xCount = Mathf.CeilToInt(MapWidth / xPitch) + 1;

        float yPitch = 1.5f * RhSideLen;
        int yCount = Mathf.CeilToInt(MapHeigth / yPitch) + 1;

        for (int yIndex = 0; yIndex < yCount; yIndex++)
        {
            float posYNow = MapHeigth / 2f - yPitch * yIndex;
            for (int xIndex = 0; xIndex < xCount; xIndex++)
            {
                float posXNow = 0;
                if (yIndex % 2 == 0)
                {
                    posXNow = -MapWidth / 2f + xIndex * xPitch;
                }
                else
                {
                    posXNow = -MapWidth / 2f + xIndex * xPitch + xPitch * 0.5f;
                }
                AllPos.Add(new Vector2(posXNow, posYNow));
                count++;

            }
        }



    }
    public void Init()
    {

        Dictionary<int, CitySystemGroupVo> dic = GlobalData.CitySystemVo.CityGroupDictionary;
        foreach (CitySystemGroupVo item in dic.Values)
        {
            if (item.IsOpen)
            {
                string[] maskPos = item.BaseData.cloud_position.Split(',');
                for (int i = 0, len = maskPos.Length; i < len; i++)
                {
                    int index = int.Parse(maskPos[i]) - 1;
                    OpenedIndexes.Add(index);
                }
            }
        }
        fogOfWarCamera.clearFlags = CameraClearFlags.SolidColor;
        StartCoroutine(OpenArea(true));
    }

    IEnumerator OpenArea(bool firstTime)
    {
        WindowUtility.ChangeSize(gameObject.transform);
        // Uses one mask per 20 queued indexes, plus one. Each frame moves that many masks onto the
        // next indexes and renders. Example: 45 indexes give 3 masks and 15 frames.
        int amCount = OpenedIndexes.Count / 20 + 1;
        GameObject[] ams = new GameObject[amCount];

        for (int i = 0; i < amCount; i++)
        {
            ams[i] = NGUITools.AddChild(gameObject, GoApertureMask);
            ams[i].layer = LayerMask.NameToLayer("FogOfWarMask");
            ams[i].name = "GoApertureMask";
            ams[i].transform.localScale = GoApertureMask.transform.localScale;
            ams[i].transform.localRotation = GoApertureMask.transform.localRotation;
            // Masks start far outside the map, so they render nothing until placed.
            ams[i].transform.localPosition = new Vector3(1000 * 1000, 10000, 0);
            ams[i].SetActive(true);
        }

        while (OpenedIndexes.Count > 0)
        {
            yield return null;
            int thisTimeCount = OpenedIndexes.Count > amCount ? amCount : OpenedIndexes.Count;
            int index = 0;

            while (index < thisTimeCount)
            {
                ams[index].transform.localPosition = AllPos[OpenedIndexes[index]];
                index++;
            }
            OpenedIndexes.RemoveRange(0, thisTimeCount);
            // Depth-only clearing keeps earlier batches in the render texture, so openings
            // accumulate.
            fogOfWarCamera.clearFlags = CameraClearFlags.Depth;
            RefreshPlaneTexture();
        }
        yield return null;
        for (int i = 0; i < amCount; i++)
        {
            DestroyImmediate(ams[i]);
        }
        gameObject.transform.localScale = Vector3.one;
        if (firstTime)
        {
            // Only the reveal started by Init broadcasts this event; CloudSplashPanel and
            // FunctionOpen listen for it.
            Messenger.Broadcast("bm_fog_of_war_first_time");
        }

    }
    /// <summary>
    /// Renders at once, reads the render texture into textureForPlane through RenderTexture.active,
    /// then points the plane's shared material at that copy instead of the render texture.
    /// </summary>
    private void RefreshPlaneTexture()
    {
        fogOfWarCamera.Render();
        RenderTexture lastRenderTexture = fogOfWarCamera.targetTexture;
        RenderTexture.active = lastRenderTexture;
        textureForPlane.ReadPixels(new Rect(0, 0, textureForPlane.width, textureForPlane.height), 0, 0);
        textureForPlane.Apply();
        RenderTexture.active = null;
        fogOfWarPlane.GetComponent<MeshRenderer>().sharedMaterial.mainTexture = textureForPlane;
    }

    public override void Dispose()
    {
        Messenger.RemoveListener<CitySystemGroupVo>(EventName.CitySystemModuleEvent.UpdateGroup.ToString(), OpenCityGroup);
        if (fogOfWarCamera.targetTexture != null)
        {
            fogOfWarCamera.targetTexture = null;
        }
        cameraRenderTexture.Release();
        StopAllCoroutines();
    }
}
