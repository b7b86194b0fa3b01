/*
 * A MonoBehaviour that survives scene loads through DontDestroyOnLoad and holds server connection
 * fields. Its status handler calls h2h only when the status is "10000" and a game server IP has
 * been set.
 */
using UnityEngine;

#pragma warning disable 0219, 0642
public class QuickFight : MonoBehaviour
{
	/// <summary>
	/// Logs the bytes as space-separated decimal values, so {1, 2, 255} is logged as "1 2 255 ".
	/// </summary>
	void traceBytes(byte[] ary)
	{
		string traceString = string.Empty; 
		for (int i = 0; i < ary.Length; i++) {
			traceString += ary[i] + " ";

		}
		Debug.Log(traceString);

	}

	private string gameServeIp;

	private int gameServerPort;

	private int gameServerId;

	private int gameKey;

	private int sessionId;

	private long accountId;

	private int key1;

	private int key2;

	private long playerId;

	private string UserId="tester0001";
	void Awake()
	{
        DontDestroyOnLoad(gameObject);
	}

	// Use this for initialization
	void Start()
	{ 
	
	}
	void OnDestroy()
	{
	}
	// Update is called once per frame
	void Update()
	{

	}
	void onNetStatusHandler(string status)
    { 
		if (status == "10000" && gameServeIp != null) { 
			h2h();
		}
	}

	void h2h()
	{
	}
	void GC_AUTH_SESSION(object val)
    { 
	}
	void GC_CONN_AUTH(object val)
	{
	}
	void GC_LOGIN(object val)
	{
	}
	void GC_SERVER_ID(object val)
	{
	}
	void GC_AUTH(object val)
	{
	}
	void GC_PLAYERS(object val)
	{ 
	}
	void GC_LOGIN_GAME(object val)
	{   
	}
}
