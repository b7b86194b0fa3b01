/*
 * Binds SceneUtil's static queries and its static Avatar list to Lua through SLua. Each wrapper
 * reads its arguments off the Lua stack with checkType, calls the matching SceneUtil member,
 * pushes any result with pushValue, and returns the number of values it pushed. Any exception
 * becomes a Lua error that carries the exception text. reg builds the "SceneUtil" type table, adds
 * each wrapper, and then creates the metatable with constructor as the creation function.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_SceneUtil : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			SceneUtil o;
			o=new SceneUtil();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetPlayer_s(IntPtr l) {
		// A static wrapper has no self, so its first argument is in stack slot 1. In the instance
		// wrappers, slot 1 holds the object.
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			var ret=SceneUtil.GetPlayer(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetLivePuppet_s(IntPtr l) {
		try {
			System.Int32 a1;
			checkType(l,1,out a1);
			var ret=SceneUtil.GetLivePuppet(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int FindPlayerByViewer_s(IntPtr l) {
		try {
			UnityEngine.GameObject a1;
			checkType(l,1,out a1);
			var ret=SceneUtil.FindPlayerByViewer(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int IsEnemy_s(IntPtr l) {
		try {
			EntityVO a1;
			checkType(l,1,out a1);
			EntityVO a2;
			checkType(l,2,out a2);
			var ret=SceneUtil.IsEnemy(a1,a2);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetCurrViewMiddlePos_s(IntPtr l) {
		try {
			var ret=SceneUtil.GetCurrViewMiddlePos();
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetPlayerGridXY_s(IntPtr l) {
		try {
			Puppet a1;
			checkType(l,1,out a1);
			var ret=SceneUtil.GetPlayerGridXY(a1);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetFenceBlocks_s(IntPtr l) {
		try {
			Puppet a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			var ret=SceneUtil.GetFenceBlocks(a1,a2);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int GetGroupSolidBlocks_s(IntPtr l) {
		try {
			BetterList<Puppet> a1;
			checkType(l,1,out a1);
			System.Int32 a2;
			checkType(l,2,out a2);
			var ret=SceneUtil.GetGroupSolidBlocks(a1,a2);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_Avatar(IntPtr l) {
		try {
			pushValue(l,SceneUtil.Avatar);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_Avatar(IntPtr l) {
		try {
			System.Collections.Generic.List<Puppet> v;
			checkType(l,2,out v);
			SceneUtil.Avatar=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"SceneUtil");
		// addMember registers each wrapper under its method name. The _s suffix marks a static
		// member and is dropped, so scripts call SceneUtil.GetPlayer.
		addMember(l,GetPlayer_s);
		addMember(l,GetLivePuppet_s);
		addMember(l,FindPlayerByViewer_s);
		addMember(l,IsEnemy_s);
		addMember(l,GetCurrViewMiddlePos_s);
		addMember(l,GetPlayerGridXY_s);
		addMember(l,GetFenceBlocks_s);
		addMember(l,GetGroupSolidBlocks_s);
		// The final false registers Avatar as a static property on the SceneUtil table itself, not
		// on instances.
		addMember(l,"Avatar",get_Avatar,set_Avatar,false);
		// This call comes last, after every member is in the type table. It builds the metatable
		// and attaches constructor for creating instances from Lua.
		createTypeMetatable(l,constructor, typeof(SceneUtil));
	}
}
