// Stand-in for UnityEngine.Camera (Unity engine, see README): a component keeping its settings,
// whose world <-> screen conversions are the plain projection math (orthographic or perspective,
// from its transform's position and rotation, over the Screen). Render draws nothing. Camera.main
// is the first enabled camera tagged "MainCamera", else (a view file has no tags) the first enabled
// camera.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Camera : Behaviour
    {
        public bool orthographic { get; set; }
        public float orthographicSize { get; set; } = 5f;
        public float fieldOfView { get; set; } = 60f;
        public float nearClipPlane { get; set; } = 0.3f;
        public float farClipPlane { get; set; } = 1000f;
        public float depth { get; set; }
        public int cullingMask { get; set; } = -1;
        public int eventMask { get; set; } = -1;
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0f);
        public RenderTexture targetTexture { get; set; }
        public Rect rect { get; set; } = new Rect(0f, 0f, 1f, 1f);
        public bool useOcclusionCulling { get; set; } = true;

        public Rect pixelRect
        {
            get { Rect r = rect; return new Rect(r.x * Screen.width, r.y * Screen.height, r.width * Screen.width, r.height * Screen.height); }
            set { rect = new Rect(value.x / Screen.width, value.y / Screen.height, value.width / Screen.width, value.height / Screen.height); }
        }
        public int pixelWidth { get { return (int)pixelRect.width; } }
        public int pixelHeight { get { return (int)pixelRect.height; } }
        /// <summary>
        /// The setter is ignored, so the aspect always follows pixelRect, whereas Unity keeps a set
        /// aspect until ResetAspect is called.
        /// </summary>
        public float aspect { get { Rect r = pixelRect; return r.height == 0f ? 1f : r.width / r.height; } set { } }

        public static Camera main
        {
            get
            {
                Camera first = null;
                foreach (Camera c in allCameras)
                {
                    if (c.CompareTag("MainCamera")) return c;
                    // Unity returns null when no enabled camera has the MainCamera tag; here the
                    // first enabled camera is returned instead.
                    if ((object)first == null) first = c;
                }
                return first;
            }
        }

        /// <summary>
        /// Always the main camera here, whereas Unity gives the camera being rendered at that
        /// moment and null outside rendering.
        /// </summary>
        public static Camera current { get { return main; } }

        public static Camera[] allCameras
        {
            get
            {
                List<Camera> found = new List<Camera>();
                foreach (Object o in FindObjectsOfType(typeof(Camera)))
                    if (((Camera)o).enabled) found.Add((Camera)o);
                return found.ToArray();
            }
        }

        public static int allCamerasCount { get { return allCameras.Length; } }

        public void Render() { }

        // Camera space: the point relative to the camera, looking down its +z.
        Vector3 ToCamera(Vector3 world) { return Quaternion.Inverse(transform.rotation) * (world - transform.position); }
        Vector3 FromCamera(Vector3 local) { return transform.position + transform.rotation * local; }

        // Half the view's size at distance z: (half width, half height).
        Vector2 HalfExtent(float z)
        {
            float h = orthographic ? orthographicSize : z * (float)Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
            return new Vector2(h * aspect, h);
        }

        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 p = ToCamera(position);
            Vector2 half = HalfExtent(p.z);
            if (half.y == 0f) return new Vector3(0.5f, 0.5f, p.z);
            return new Vector3((p.x / half.x + 1f) * 0.5f, (p.y / half.y + 1f) * 0.5f, p.z);
        }

        public Vector3 ViewportToWorldPoint(Vector3 position)
        {
            Vector2 half = HalfExtent(position.z);
            return FromCamera(new Vector3((position.x * 2f - 1f) * half.x, (position.y * 2f - 1f) * half.y, position.z));
        }

        public Vector3 ViewportToScreenPoint(Vector3 position)
        {
            Rect r = pixelRect;
            return new Vector3(r.x + position.x * r.width, r.y + position.y * r.height, position.z);
        }

        public Vector3 ScreenToViewportPoint(Vector3 position)
        {
            Rect r = pixelRect;
            return new Vector3(r.width == 0f ? 0f : (position.x - r.x) / r.width, r.height == 0f ? 0f : (position.y - r.y) / r.height, position.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position) { return ViewportToScreenPoint(WorldToViewportPoint(position)); }
        public Vector3 ScreenToWorldPoint(Vector3 position) { return ViewportToWorldPoint(ScreenToViewportPoint(position)); }

        public Ray ViewportPointToRay(Vector3 position)
        {
            Vector3 near = ViewportToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
            Vector3 far = ViewportToWorldPoint(new Vector3(position.x, position.y, farClipPlane));
            return new Ray(near, far - near);
        }

        public Ray ScreenPointToRay(Vector3 position) { return ViewportPointToRay(ScreenToViewportPoint(position)); }
    }

    public enum CameraClearFlags { Skybox = 1, Color = 2, SolidColor = 2, Depth = 3, Nothing = 4 }
}
