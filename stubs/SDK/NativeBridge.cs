// Stand-in for the native SDK's bridge class com.syravio.sdk.bridge.NativeBridge (the Java side
// of SDKAndroidBridge; see README). The engine stand-in's AndroidJavaClass finds this class by its
// full name and calls its static methods. It answers as the native SDK does, by calling back the
// "Sdk" GameObject with SendMessage on the main thread (posted to the next frame, as native
// UnitySendMessage is):
// - OnCDN: OnOtherParams with the SDK web address, then OnCDN with the launch request address.
// - OnLogin: OnLogin with the user id from the setting (as user id and token, channel 0).
// - OnPay: OnPay answered unpaid; only a test's own call (Paid = true) makes it paid.
// - the rest do nothing.
// Settings (environment variables): CIVIL_SDK_URL, the SDK web service's address (required to
// reach it, e.g. http://127.0.0.1:9000/gamenew.php); CIVIL_SDK_USER, the signed-in user id
// (default "player").
using System;
using UnityEngine;

namespace com.syravio.sdk.bridge
{
    public static class NativeBridge
    {
        const string GameObjectName = "Sdk";
        const int GameId = 101;
        const int SdkId = 1000;
        const string Channel = "0";
        const string AppVersion = "1.0.0";

        /// <summary>
        /// Whether OnPay answers paid. Only a test sets it.
        /// </summary>
        public static bool Paid;

        public static string SdkUrl
        {
            get { return Environment.GetEnvironmentVariable("CIVIL_SDK_URL") ?? string.Empty; }
        }

        public static string UserId
        {
            get
            {
                string user = Environment.GetEnvironmentVariable("CIVIL_SDK_USER");
                return string.IsNullOrEmpty(user) ? "player" : user;
            }
        }

        public static void OnKeyDown(int key) { }
        public static void OnLogout() { }
        public static void OnExit() { }
        public static void OnReport(string role) { }
        public static void OnLogData(int type, string json) { }
        public static void OnUserInterface(int type, string json) { }
        public static void OnLocalNotification(int type, string json) { }

        public static void OnCDN()
        {
            SendMessage("OnOtherParams", "{\"sdkId\":\"" + SdkId + "\",\"gameId\":\"" + GameId + "\",\"appVersion\":\"" + AppVersion
                + "\",\"extra\":\"{}\",\"sdkServerUrl\":\"" + SdkUrl + "\",\"channel\":\"" + Channel + "\"}");
            SendMessage("OnCDN", SdkUrl + "?mt=gameinfo&gid=" + GameId + "&sdkid=" + SdkId + "&channel=" + Channel + "&appversion=" + AppVersion + "&cdn=");
        }

        public static void OnLogin()
        {
            SendMessage("OnLogin", "{\"channel\":\"" + Channel + "\",\"userid\":\"" + UserId + "\",\"access_token\":\"" + UserId + "\"}");
        }

        public static void OnPay(string order)
        {
            SendMessage("OnPay", "{\"paid\":" + (Paid ? "true" : "false") + ",\"order\":" + order + "}");
        }

        /// <summary>
        /// Hands the call to the main thread; it reaches the "Sdk" object at the start of the next
        /// frame.
        /// </summary>
        static void SendMessage(string method, string argument)
        {
            EngineLoop.Post(() =>
            {
                GameObject sdk = GameObject.Find(GameObjectName);
                if (sdk != null)
                    sdk.SendMessage(method, argument);
            });
        }
    }
}
