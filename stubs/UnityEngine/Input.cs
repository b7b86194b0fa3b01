// Stand-in for UnityEngine.Input (Unity engine, see README): this player has no touch screen,
// keyboard or mouse, so no key is pressed, no touch is down and axes read 0. The mouse is the host's:
// it sets mousePosition and presses or releases a button with SetMouseButton, which the next frame
// sees (GetMouseButtonDown/Up in that frame, GetMouseButton while held). (The start program's
// `click` command reaches NGUI's handlers directly, or for an object of the scene presses there.)
using System;

namespace UnityEngine
{
    public static class Input
    {
        public static int touchCount { get { return 0; } }
        public static Touch[] touches { get { return new Touch[0]; } }
        public static bool touchSupported { get { return false; } }
        public static bool multiTouchEnabled { get; set; }
        public static bool mousePresent { get { return false; } }
        public static Vector3 mousePosition { get; set; }

        static readonly bool[] s_Held = new bool[7];
        static readonly int[] s_ChangedFrame = new int[7];

        // The host's press (down) or release of a mouse button, seen from the next frame.
        public static void SetMouseButton(int button, bool down)
        {
            if (s_Held[button] == down) return;
            s_Held[button] = down;
            s_ChangedFrame[button] = Time.frameCount + 1;
        }
        public static Vector2 mouseScrollDelta { get { return Vector2.zero; } }
        public static bool anyKey { get { return false; } }
        public static bool anyKeyDown { get { return false; } }
        public static string inputString { get { return ""; } }
        public static Vector3 acceleration { get { return Vector3.zero; } }
        public static IMECompositionMode imeCompositionMode { get; set; }
        public static string compositionString { get { return ""; } }
        public static Vector2 compositionCursorPos { get; set; }

        public static Touch GetTouch(int index) { throw new ArgumentException("Index out of bounds."); }
        public static bool GetKey(KeyCode key) { return false; }
        public static bool GetKey(string name) { return false; }
        public static bool GetKeyDown(KeyCode key) { return false; }
        public static bool GetKeyDown(string name) { return false; }
        public static bool GetKeyUp(KeyCode key) { return false; }
        public static bool GetKeyUp(string name) { return false; }
        public static bool GetMouseButton(int button) { return s_Held[button]; }
        public static bool GetMouseButtonDown(int button) { return s_Held[button] && s_ChangedFrame[button] == Time.frameCount; }
        public static bool GetMouseButtonUp(int button) { return !s_Held[button] && s_ChangedFrame[button] == Time.frameCount; }
        // The default input's virtual buttons: "Fire1" is the left mouse button; the others have no
        // key here.
        public static bool GetButton(string buttonName) { return buttonName == "Fire1" && GetMouseButton(0); }
        public static bool GetButtonDown(string buttonName) { return buttonName == "Fire1" && GetMouseButtonDown(0); }
        public static bool GetButtonUp(string buttonName) { return buttonName == "Fire1" && GetMouseButtonUp(0); }
        public static float GetAxis(string axisName) { return 0f; }
        public static float GetAxisRaw(string axisName) { return 0f; }
    }

    public enum IMECompositionMode { Auto, On, Off }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public int fingerId { get; set; }
        public Vector2 position { get; set; }
        public Vector2 rawPosition { get; set; }
        public Vector2 deltaPosition { get; set; }
        public float deltaTime { get; set; }
        public int tapCount { get; set; }
        public TouchPhase phase { get; set; }
    }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Clear = 12, Return = 13, Pause = 19, Escape = 27, Space = 32,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Delete = 127, KeypadEnter = 271, UpArrow = 273, DownArrow, RightArrow, LeftArrow, Insert, Home, End, PageUp, PageDown,
        F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
        RightShift = 303, LeftShift, RightControl, LeftControl, RightAlt, LeftAlt,
        Menu = 319, Mouse0 = 323, Mouse1, Mouse2, Mouse3, Mouse4, Mouse5, Mouse6,
        JoystickButton0 = 330, JoystickButton1, JoystickButton2, JoystickButton3
    }

    // The on-screen keyboard of a touch device: this player has none.
    public class TouchScreenKeyboard
    {
        public static bool isSupported { get { return false; } }
        public static bool hideInput { get; set; }
        public string text { get; set; } = "";
        public bool active { get; set; }
        public bool done { get { return true; } }
        public bool wasCanceled { get { return false; } }

        public static TouchScreenKeyboard Open(string text) { return new TouchScreenKeyboard { text = text ?? "" }; }
        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType) { return Open(text); }
        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure)
        {
            return Open(text);
        }
        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType keyboardType, bool autocorrection, bool multiline, bool secure, bool alert, string textPlaceholder)
        {
            return Open(text);
        }
    }

    public enum TouchScreenKeyboardType { Default, ASCIICapable, NumbersAndPunctuation, URL, NumberPad, PhonePad, NamePhonePad, EmailAddress }
}
