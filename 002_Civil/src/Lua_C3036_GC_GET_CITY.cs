/*
 * Makes the protocol message C3036_GC_GET_CITY usable from Lua through SLua. It has a constant
 * CmdKey plus read-write fields for status, currentCity and leftTotalPraiseCount, and four arrays:
 * cityGroupList, cityDungeonList, citysList and cityChestList. Lua code calls the constructor or
 * receives an instance. Each get_ or set_ callback then locates the object with checkSelf and
 * moves one field across the boundary. reg wires all eight members onto the type table in one
 * pass, and it must run on a Lua state before scripts use the type there.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;
/// <summary>
/// Auto Generated Code
/// </summary>
public class Lua_C3036_GC_GET_CITY : LuaObject {

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try {
			C3036_GC_GET_CITY o;
			o=new C3036_GC_GET_CITY();
			// Lua receives the fresh message as its single return value.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// No self is read, because the key does not depend on the instance.
			pushValue(l,30361002);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			// The cast after checkSelf throws if the indexed object is another type, and the catch
			// turns that into a Lua error.
			C3036_GC_GET_CITY self=(C3036_GC_GET_CITY)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C3036_GC_GET_CITY self=(C3036_GC_GET_CITY)checkSelf(l);
			System.Int16 v;
			// Lua passes self and then the new value, so the value is read from slot 2 and
			// converted by checkType to the field's Int16 type.
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_currentCity(IntPtr l) {
		try {
			C3036_GC_GET_CITY self=(C3036_GC_GET_CITY)checkSelf(l);
			pushValue(l,self.currentCity);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_currentCity(IntPtr l) {
		try {
			C3036_GC_GET_CITY self=(C3036_GC_GET_CITY)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// Assignment happens only after checkType returns, so if the conversion throws, the
			// field keeps its old value.
			self.currentCity=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_leftTotalPraiseCount(IntPtr l) {
		try {
			C3036_GC_GET_CITY self=(C3036_GC_GET_CITY)checkSelf(l);
			pushValue(l,self.leftTotalPraiseCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_leftTotalPraiseCount(IntPtr l) {
		try {
			C3036_GC_GET_CITY self=(C3036_GC_GET_CITY)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.leftTotalPraiseCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cityGroupList(IntPtr l) {
		try {
			C3036_GC_GET_CITY self=(C3036_GC_GET_CITY)checkSelf(l);
			pushValue(l,self.cityGroupList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cityGroupList(IntPtr l) {
		try {
			C3036_GC_GET_CITY self=(C3036_GC_GET_CITY)checkSelf(l);
			listCityGroup[] v;
			// The incoming Lua value must convert to a listCityGroup array, and each list setter
			// declares its own element type.
			checkType(l,2,out v);
			self.cityGroupList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cityDungeonList(IntPtr l) {
		try {
			C3036_GC_GET_CITY self=(C3036_GC_GET_CITY)checkSelf(l);
			pushValue(l,self.cityDungeonList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cityDungeonList(IntPtr l) {
		try {
			C3036_GC_GET_CITY self=(C3036_GC_GET_CITY)checkSelf(l);
			listCityDungeon[] v;
			// cityDungeonList takes listCityDungeon elements, a different type from the other
			// three arrays.
			checkType(l,2,out v);
			self.cityDungeonList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_citysList(IntPtr l) {
		try {
			C3036_GC_GET_CITY self=(C3036_GC_GET_CITY)checkSelf(l);
			pushValue(l,self.citysList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_citysList(IntPtr l) {
		try {
			C3036_GC_GET_CITY self=(C3036_GC_GET_CITY)checkSelf(l);
			listCity[] v;
			// citysList uses listCity elements, not the listCityGroup type of cityGroupList.
			checkType(l,2,out v);
			self.citysList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cityChestList(IntPtr l) {
		try {
			C3036_GC_GET_CITY self=(C3036_GC_GET_CITY)checkSelf(l);
			pushValue(l,self.cityChestList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cityChestList(IntPtr l) {
		try {
			C3036_GC_GET_CITY self=(C3036_GC_GET_CITY)checkSelf(l);
			cityChestList[] v;
			// The element type here shares its name with the field, cityChestList, and the two
			// should not be confused when editing.
			checkType(l,2,out v);
			self.cityChestList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// Opens the table named after the message class; every addMember below writes into it
		// until createTypeMetatable completes registration.
		getTypeTable(l,"C3036_GC_GET_CITY");
		// Only CmdKey is registered without a setter, so Lua code can read it but not assign it,
		// unlike the seven fields that follow.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"currentCity",get_currentCity,set_currentCity,true);
		addMember(l,"leftTotalPraiseCount",get_leftTotalPraiseCount,set_leftTotalPraiseCount,true);
		addMember(l,"cityGroupList",get_cityGroupList,set_cityGroupList,true);
		addMember(l,"cityDungeonList",get_cityDungeonList,set_cityDungeonList,true);
		addMember(l,"citysList",get_citysList,set_citysList,true);
		addMember(l,"cityChestList",get_cityChestList,set_cityChestList,true);
		// Runs after all members are added, attaching constructor and recording ProtocolBase as
		// the base type for C3036_GC_GET_CITY.
		createTypeMetatable(l,constructor, typeof(C3036_GC_GET_CITY),typeof(ProtocolBase));
	}
}
