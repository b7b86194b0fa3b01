/*
 * Controls the camera over the big map. NGUI callbacks on the background panel and the Gesture
 * pinch action govern dragging and zoom, and messenger events move the camera to a city or map
 * coordinate. Initialize sets the bounds, places the camera at the saved position or the player's
 * country start, and spawns two background effects. Queued moves rescale edgeRect for the current
 * zoom, clamp the target into it and tween there; on arrival they clear the UIPriorityManager busy
 * flag and broadcast the guide TwoSecround event. Dispose removes the four listeners that
 * Initialize adds.
 */
using System;
using System.Linq;
using UnityEngine;
using Civil.Const;

public class BackgroundPanel: WindowLayerBase
{
    public BigMapInstance instance;
    public UIDraggableCamera DraggableCamera;
    private GameObject backgroundPanel;
    private GameObject cameraGameObject;
    private TweenPosition tween;
    private Camera camera;
    private Gesture gesture;
    private Rect edgeRect = new Rect();
    /// <summary>
    /// Half-width and half-height of the camera's allowed area at orthographic size 1. ChanegeBound
    /// widens x and narrows y from these values as the view zooms out.
    /// </summary>
    private readonly int EDGERECTX = 1785;
    private readonly int EDGERECTY = 590;

    public override void Initialize()
    {
        DraggableCamera = Find("DraggableCamera") as UIDraggableCamera;
        camera = DraggableCamera.transform.GetComponent<Camera>();
        backgroundPanel = Find("BackgroundPanel") as GameObject;
        cameraGameObject = DraggableCamera.gameObject;
        gesture = DraggableCamera.gameObject.GetIfNotAdd<Gesture>();

        UIEventListener listener = backgroundPanel.gameObject.GetIfNotAdd<UIEventListener>();
        listener.onClick = OnPanelClick;
        listener.onPress = OnPanelHover;
        listener.onDragEnd = OnDragEnd;
        listener.onDrop = OnPanelDrag;
        InitializeRange();
        InitializeFirstLookPosition();
        LoadBackgroundEffect();
        gesture.action = CrameraSize;

        Messenger.AddListener<int>(NewGuideEvent.OnMoveStart.ToString(), MoveToByCityID);
        Messenger.AddListener<int>("move_to_coordinate_by_id", MoveToByCoordinateId);
        Messenger.AddListener<bool>("bm_switch_drag_big_map", OnSwitchDragBigMap);
        Messenger.AddListener<int>(EventName.CitySystemModuleEvent.MoveToCityDirectly.ToString(), OnMoveToCityDirectly);
    }

    public override void Dispose()
    {
        Messenger.RemoveListener<int>(NewGuideEvent.OnMoveStart.ToString(), MoveToByCityID);
        Messenger.RemoveListener<int>("move_to_coordinate_by_id", MoveToByCoordinateId);
        Messenger.RemoveListener<bool>("bm_switch_drag_big_map", OnSwitchDragBigMap);
        Messenger.RemoveListener<int>(EventName.CitySystemModuleEvent.MoveToCityDirectly.ToString(), OnMoveToCityDirectly);
    }

    private void OnDragEnd(GameObject go)
    {
        // Acts only once per drag, and only while at most one finger is down. Dragging is switched
        // off and camera shake cleared, then Delta1 turns dragging back on 0.9 s later.
        if (Input.touchCount <= 1&&!gesture.isDragEnd)
            {
                gesture.isDragEnd = true;
                DraggableCamera.isCan = false;
                DraggableCamera.CleraShaking();
                Invoke("Delta1", 0.9f);
            }
    }
    private void Delta1()
    {
        DraggableCamera.isCan = true;
        DraggableCamera.CleraShaking();
    }

    /// <summary>
    /// Re-enables camera dragging without clearing shake. It is scheduled 0.3 s after a click,
    /// press or drop on the panel.
    /// </summary>
    private void Delta()
    {
        DraggableCamera.isCan = true;
    }
    private void OnPanelClick(GameObject go)
    {
        // Any click, press or drop on the panel lets Gesture input be handled again; CrameraSize
        // ignores zoom while isCanClick is false.
        gesture.isCanClick = true;
        Invoke("Delta", 0.3f);
    }

    private void OnPanelHover(GameObject go, bool ishover)
    {
        gesture.isCanClick = true;
        Invoke("Delta", 0.3f);
    }
    private void OnPanelDrag(GameObject go, GameObject go1)
    {
        gesture.isCanClick = true;
        Invoke("Delta", 0.3f);
    }


	private void LoadBackgroundEffect()
	{
        ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIzjmshachen", backgroundPanel.gameObject);
        ResourceLoader.Instantiate("Effects/YT_pre/Effect_UIzjmhailang", backgroundPanel.gameObject);
	}


    private void LoadBackgroundEffectComplete(UnityEngine.Object obj)
    {
        GameObject prefab = UnityEngine.Object.Instantiate(obj) as GameObject;
        prefab.transform.parent = backgroundPanel.gameObject.transform;
        prefab.transform.localPosition = Vector3.zero;
        prefab.transform.localScale = Vector3.one;
    }
    /// <summary>
    /// Turns a pinch distance into a new orthographic size. The distance is divided by 30; zooming
    /// in subtracts a fifth of the result, zooming out adds a tenth, and the size is limited to
    /// 1..2.4. Example: distance 300 gives 10, so zooming in from 2.0 lands on 0 and clamps to 1,
    /// while zooming out from 1.0 gives 2.0.
    /// </summary>
    public void CrameraSize(bool isblowup, float distance, Vector3 clickpos)
    {
        distance = Mathf.Abs(distance) / 30;
        float size = isblowup ? camera.orthographicSize - Mathf.Abs(distance / 5) : camera.orthographicSize + Mathf.Abs(distance / 10);
        size = Mathf.Clamp(size, 1f, 2.4f);
        if (camera.orthographicSize != size && gesture.isCanClick)
        {
            // Applies only when the clamped size still moves in the requested direction, so a
            // pinch at either limit changes nothing.
            if (isblowup && size < camera.orthographicSize || !isblowup && size > camera.orthographicSize)
            {
                // Needs two touches with at least one of them moving; a single finger never zooms.
                if (Input.touchCount > 1)
                {

                    if (Input.GetTouch(0).phase == TouchPhase.Moved || Input.GetTouch(1).phase == TouchPhase.Moved)
                    {
                        camera.orthographicSize = size;
                        DraggableCamera.isCan = false;
                        // Drag speed and momentum follow the zoom: at size 2, DragsScale is 3 and
                        // momentumAmount is 60.
                        DraggableCamera.DragsScale = camera.orthographicSize * 1.5f;
                        DraggableCamera.momentumAmount = 30 * camera.orthographicSize;
                        DraggableCamera.CleraShaking();
                        // Dragging stays off for 0.3 s after each zoom step, and the Gesture state
                        // is cleared before the busy flag is released.
                        Invoke("Delta1", 0.3f);
                        gesture.Clera();
                        SingletonMono<UIPriorityManager>.Instance.busy = false;
                    }
                }
            }
        }
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.A))
        {
            CrameraSize(true, 50, Vector3.zero);
        }
        if (Input.GetKeyDown(KeyCode.S))
        {
            CrameraSize(false, 50, new Vector3(960, 200, 0));
        }

        // 更改摄像头移动弹动后的恢复反击效果
        if (tween != null && tween.enabled && DraggableCamera.CheckBounds())
        {
            // While a move tween runs and the draggable camera's CheckBounds returns true, the
            // camera is constrained and the tween stopped. This ends the move the same way as the
            // tween's finish callback: busy is cleared and TwoSecround is broadcast.
            DraggableCamera.ConstrainToBounds(true);
            tween.enabled = false;
            SingletonMono<UIPriorityManager>.Instance.busy = false;

            Messenger.Broadcast(EventName.NewGuideEvent.TwoSecround.ToString());
        }
    }

    /// <summary>
    /// Sets edgeRect to ±EDGERECTX by ±EDGERECTY, the bounds at size 1. OnMoveToCityDirectly uses
    /// these until ChanegeBound first recomputes them.
    /// </summary>
    private void InitializeRange()
    {
        UIWidget widget = GetComponent<UIWidget>();
        if (Screen.height > 850)
        {
            edgeRect.xMin = -EDGERECTX;
            edgeRect.xMax = EDGERECTX;
            edgeRect.yMin = -EDGERECTY;
            edgeRect.yMax = EDGERECTY;
        }
        else
        {
            edgeRect.xMin = -EDGERECTX;
            edgeRect.xMax = EDGERECTX;
            edgeRect.yMin = -EDGERECTY;
            edgeRect.yMax = EDGERECTY;
        }
    }


    /// <summary>
    /// Rescales edgeRect to the current zoom: each unit of size above 1 adds 64 to the x half-width
    /// and removes 36 from the y half-height. Example: size 2 gives x ±1849 and y ±554, and size
    /// 2.4 gives about ±1874.6 and ±539.6.
    /// </summary>
    private void ChanegeBound()
    {
        float size = camera.orthographicSize;
        edgeRect.xMin = -EDGERECTX - (size - 1) * 64;
        edgeRect.xMax = -edgeRect.xMin;
        float YLength = (EDGERECTY - (size - 1) * 36);
        YLength = Mathf.Clamp(YLength, 0, YLength);
        edgeRect.yMax = YLength;
        edgeRect.yMin = -YLength;
    }


    /// <summary>
    /// A nonzero BigMapPos.RecordPos takes precedence; otherwise the camera starts at the
    /// coordinate for the player's country. Country 0 only logs an error, and any id outside the
    /// four cases leaves the camera where it is.
    /// </summary>
    private void InitializeFirstLookPosition()
    {

        byte type = GlobalData.PlayerVo.country;
        if (type == 0) Debug.LogError("错误：国家id不能为0");

        if (BigMapPos.RecordPos != Vector3.zero)
        {
            cameraGameObject.transform.localPosition = BigMapPos.RecordPos;
        }
        else
        {
            switch ((CountryId)type)
            {
   				case CountryId.China:
                    cameraGameObject.transform.localPosition = BigMapCoordinate.Map[BigMapCoordinate.PositionOfT1];
                    break;
                case CountryId.Persia:
                    cameraGameObject.transform.localPosition = BigMapCoordinate.Map[BigMapCoordinate.PositionOfT2];
                    break;
                case CountryId.Egypt:
                    cameraGameObject.transform.localPosition = BigMapCoordinate.Map[BigMapCoordinate.PositionOfT3];
                    break;
                case CountryId.Greece:
                    cameraGameObject.transform.localPosition = BigMapCoordinate.Map[BigMapCoordinate.PositionOfT4];
                    break;
            }
        }
    }

    private void OnSwitchDragBigMap(bool openDrag)
    {
        DraggableCamera.enabled = openDrag;
        gesture.enabled = openDrag;
    }

    private void MoveToByCityID(int id)
    {
        // Only city ids 1 through 51 are accepted, and others are ignored. The city's
        // coordinate_id then goes through the queued move.
        if (id < 1 || id >= 52) { return; }
        int coordinateId = GlobalData.CitySystemVo.CityDictionary[id].BaseData.coordinate_id;
        MoveToByCoordinateId(coordinateId);
    }

    /// <summary>
    /// Queues the move under CameraOrStep priority, so it runs when ActionPriorityList reaches it.
    /// The delegate rescales bounds for the current zoom, clamps the target into them and tweens
    /// the camera there over 0.2 s, with z set to 0.
    /// </summary>
    private void MoveToByCoordinateId(int id)
    {
        ActionPriorityList.Add(new ActionPriority(UIPriority.CameraOrStep,  delegate
        {
            Vector3 pos = BigMapCoordinate.Map[id];
            if (cameraGameObject == null) { return; }
            ChanegeBound();
            float x = Mathf.Clamp(pos.x, edgeRect.xMin, edgeRect.xMax);
            float y = Mathf.Clamp(pos.y, edgeRect.yMin, edgeRect.yMax);
            pos = new Vector3(x, y);

			TweenPosition tweenOne = cameraGameObject.GetComponent<TweenPosition>();
            tween = tweenOne;
            tweenOne.from = tweenOne.transform.localPosition;
            tweenOne.to = pos;
            tweenOne.duration = 0.2f;

            // A real move sends a synthetic press, drag and release to the draggable camera before
            // the tween restarts; the finish callback then ends the queued action.
            if (Vector3.Magnitude(tweenOne.from - tweenOne.to) > 0.0001f)
            {
                DraggableCamera.Press(true);
                DraggableCamera.Drag(new Vector2(1, 1));
                DraggableCamera.Press(false);
                tweenOne.ResetToBeginning();
                tweenOne.SetOnFinished(delegate
                {
                    Messenger.Broadcast(EventName.NewGuideEvent.TwoSecround.ToString());
                    SingletonMono<UIPriorityManager>.Instance.busy = false;                
                });
                tweenOne.PlayForward();
				// Runs the bounds check right away, so the tween can be stopped in this same
				// frame.
				Update();
            }
            else
            {
                // With no distance to cover, the action ends at once with the same busy reset and
                // broadcast.
                SingletonMono<UIPriorityManager>.Instance.busy = false;
                Messenger.Broadcast(EventName.NewGuideEvent.TwoSecround.ToString());
            }

        },gameObject));
    }

    private void OnMoveToCityDirectly(int id)
    {
        // Uses the same id range as MoveToByCityID, but the camera jumps straight to the clamped
        // position without queuing or tweening. It clamps with edgeRect as last computed, not
        // rescaled for the current zoom.
        if (id < 1 || id >= 52) { return; }
        int coordinateId = GlobalData.CitySystemVo.CityDictionary[id].BaseData.coordinate_id;
        Vector3 pos = BigMapCoordinate.Map[coordinateId];

        float x = Mathf.Clamp(pos.x, edgeRect.xMin, edgeRect.xMax);
        float y = Mathf.Clamp(pos.y, edgeRect.yMin, edgeRect.yMax);

        pos = new Vector3(x, y);
        cameraGameObject.transform.localPosition = pos;
    }
}
