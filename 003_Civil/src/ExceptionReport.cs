/*
 * Collects every Unity log message of type Exception, together with its game time and stack trace.
 * The batch is sent as one JSON array through SDKLogData.Error every three seconds and once more
 * on destroy, and the list is emptied after each send.
 */
using UnityEngine;

using System.Collections.Generic;
using SimpleJson;

public class ExceptionReport : SingletonMono<ExceptionReport>{
    private List<string> logList = new List<string>();

    public ExceptionReport() {

    }

    public override void Initialize() {
        Application.logMessageReceived += OnExcpetionHandler;
        // SendExcpetion is scheduled by its method name, first immediately and then every 3
        // seconds.
        InvokeRepeating("SendExcpetion", 0, 3);
    }

    public override void Destroy() {
        base.Destroy();
        Application.logMessageReceived -= OnExcpetionHandler;

        SendExcpetion();
    }

    private void OnExcpetionHandler(string condition, string stackTrace, LogType type) {
        if(type == LogType.Exception) {
            logList.Add(Time.time + "  " + condition + " " + stackTrace);
        }
    }

    private void SendExcpetion() {
        if(logList.Count < 1) {
            return;
        }

        JsonArray array = new JsonArray();
        for(int i=0; i < logList.Count; i++) {
            array.Add(logList[i]);
        }

        logList.Clear();

        SDKLogData.Error(10000, "list", array.ToString());
    }
}
