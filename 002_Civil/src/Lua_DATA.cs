/*
 * Exposes the static DATA configuration store to Lua through SLua. Each callback reads its
 * arguments off the Lua stack, calls the matching DATA method or touches the static data
 * dictionary, and pushes any result back. reg fills the Lua type table named "DATA" with four
 * static functions and the data property, then creates its metatable with constructor as the way
 * to build instances. Each callback returns how many values it left on the Lua stack, and turns a
 * managed exception into a Lua error.
 */
using System;
using System.Collections.Generic;
using SLua;
using LuaInterface;
using UnityEngine;

public class Lua_DATA : LuaObject {
	public Lua_DATA()
	{
	}


	/// <summary>
	/// MonoPInvokeCallback marks the method for reverse P/Invoke, so AOT builds can hand it to
	/// native Lua as a function pointer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try{
			DATA o;
			o=new DATA();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e){
			// luaL_error raises a Lua error carrying the full exception text, so the script sees a
			// failure instead of the exception leaving the callback.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetItemsByFilename_s(IntPtr l){
		try{
			string filename;
			// Static functions read their first argument at slot 1 because no self object comes
			// before it on the stack.
			checkType(l,1,out filename);
			var ret=DATA.GetItemsByFilename(filename);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e){
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int IsConfigLoaded_s(IntPtr l){
		try{
			string filename;
			checkType(l,1,out filename);
			var ret=DATA.IsConfigLoaded(filename);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e){
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int GetItemInFileById_s(IntPtr l){
		try{
			string filename;
			checkType(l,1,out filename);
			int id;
			checkType(l,2,out id);
			var ret=DATA.GetItemInFileById(filename,id);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e){
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int LoadConfigData_s(IntPtr l){
		try{
			string filename;
			checkType(l,1,out filename);
			string dataBaseType;
			checkType(l,2,out dataBaseType);
			var ret=DATA.LoadConfigData(filename,dataBaseType);
			pushValue(l,ret);
			return 1;
		}
		catch(Exception e){
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_data(IntPtr l){
		try{
			pushValue(l,(object)DATA.data);
			return 1;
		}
		catch(Exception e){
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_data(IntPtr l){
		try{
			Dictionary<string,object> v;
			// The value being assigned sits at slot 2, because Lua puts the table being assigned
			// to in slot 1.
			checkType(l,2,out v);
			DATA.data=v;
			return 0;
		}
		catch(Exception e){
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l){
		getTypeTable(l,"DATA");
		addMember(l,GetItemsByFilename_s);
		addMember(l,IsConfigLoaded_s);
		addMember(l,GetItemInFileById_s);
		addMember(l,LoadConfigData_s);
		// The false flag makes data a static property, where the per-row wrappers pass true for
		// their instance fields.
		addMember(l,"data",get_data,set_data,false);
		createTypeMetatable(l,constructor, typeof(DATA));
	}
}
