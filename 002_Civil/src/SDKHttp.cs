/*
 * Sends an HTTP request on the SDKClass singleton's coroutine runner and reports the body or error
 * text through optional callbacks.
 */
using UnityEngine;
using System.Collections;

[CustomLuaClass]
public class SDKHttp{

	private SDKHttp(){}

	public static SDKHttp Instance = new SDKHttp();

	public void HttpPost(string url, System.Action<string> success, System.Action<string>failure){
		Logger.defaultLogger.Debug ("SDKHttp URL : {0}", url);
		SingletonMono<SDKClass>.GetInstance ().StartCoroutine (_httpPost(url, success, failure));
	}
	
	private IEnumerator _httpPost(string url, System.Action<string> success, System.Action<string>failure){		
		string[] urlParams = url.Split ('?');
		WWWForm form = null;
		if (urlParams.Length >= 2) {
			string[] paramPair = urlParams[1].Split ('&');
			for (int i = 0, length=paramPair.Length; i < length; i++) {
				string[] kv = paramPair[i].Split ('=');
				if (kv.Length >= 2) {
					if (form == null) {
						form = new WWWForm();
					}
					form.AddField (kv [0], kv [1]);
				}
			}		
		}
		WWW www= (form == null ? new WWW (urlParams[0]) : new WWW (urlParams[0], form));
		yield return www;
		
		if (string.IsNullOrEmpty (www.error)) {
			if (success != null) {
				success.Invoke (www.text);
			}
		} else {
			Logger.defaultLogger.Error ("SDKHttp error : {0} url : {1} ", www.error, url);
			if (failure != null) {
				failure.Invoke (www.error);
			}
		}
		
		www.Dispose();
	}

}
