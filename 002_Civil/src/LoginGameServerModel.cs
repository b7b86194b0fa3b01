/*
 * Provides one shared, Lua-bound instance whose Init and CG_SERVER_ID bodies are empty.
 */
using UnityEngine;
using LuaInterface;

[CustomLuaClass]
public class LoginGameServerModel
{
	private LoginGameServerModel()
	{

	}

	public static readonly LoginGameServerModel Instance = new LoginGameServerModel();

	public void Init()
	{

	}

	public void CG_SERVER_ID(short serverId)
	{
		
	}
}
