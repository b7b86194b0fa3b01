// Stand-in for UnityEngine.Screen (Unity engine, see README): a fixed screen size, from the setting
// CIVIL_SCREEN ("<width>x<height>"), default 1280x720.
using System;

namespace UnityEngine
{
    public static class Screen
    {
        static int s_Width, s_Height;

        static void Read()
        {
            if (s_Width > 0) return;
            s_Width = 1280;
            s_Height = 720;
            string v = Environment.GetEnvironmentVariable("CIVIL_SCREEN");
            if (string.IsNullOrEmpty(v)) return;
            string[] parts = v.ToLowerInvariant().Split('x');
            if (parts.Length == 2 && int.TryParse(parts[0], out int w) && int.TryParse(parts[1], out int h) && w > 0 && h > 0)
            {
                s_Width = w;
                s_Height = h;
            }
            else Debug.LogError("CIVIL_SCREEN is <width>x<height>, not " + v);
        }

        public static int width { get { Read(); return s_Width; } }
        public static int height { get { Read(); return s_Height; } }
        /// <summary>
        /// Unity reports the display's real DPI, or 0 when it is unknown; this stub always gives
        /// 96.
        /// </summary>
        public static float dpi { get { return 96f; } }
        public static bool fullScreen { get; set; }
        public static ScreenOrientation orientation { get; set; } = ScreenOrientation.LandscapeLeft;
        public static int sleepTimeout { get; set; }
        public static bool autorotateToPortrait { get; set; }
        public static bool autorotateToPortraitUpsideDown { get; set; }
        public static bool autorotateToLandscapeLeft { get; set; } = true;
        public static bool autorotateToLandscapeRight { get; set; } = true;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            s_Width = width;
            s_Height = height;
            fullScreen = fullscreen;
        }
    }

    public enum ScreenOrientation { Unknown, Portrait, PortraitUpsideDown, LandscapeLeft, LandscapeRight, AutoRotation, Landscape = 3 }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }
}
