/*
 * Binds Item_reward_reasonData into Lua with SLua, using the same stack protocol as the other data
 * bindings: the object sits in slot 1, any argument sits in slot 2, and each callback returns the
 * count of values it pushed. Its only fields are the string info and the Int32 id, plus Read/Write
 * calls delegated to ReadData and WriteData.
 */
using System;
using SLua;
using LuaInterface;

public class Lua_Item_reward_reasonData : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Item_reward_reasonData o;
			o=new Item_reward_reasonData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Passes the ReadData in slot 2 to the object's own Read method, so the object's state
	/// afterwards depends on that method and not on this wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Item_reward_reasonData self=(Item_reward_reasonData)checkSelf(l);
			ReadData r;
			checkType(l,2,out r);
			self.Read(r);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Item_reward_reasonData self=(Item_reward_reasonData)checkSelf(l);
			WriteData r;
			checkType(l,2,out r);
			self.Write(r);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_info(IntPtr l) {
		try {
			Item_reward_reasonData self=(Item_reward_reasonData)checkSelf(l);
			pushValue(l,self.info);
			return 1;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// info is taken from slot 2 as a string, while id below is read as an Int32. A C# exception
	/// from either read is reported back to Lua as an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_info(IntPtr l) {
		try {
			Item_reward_reasonData self=(Item_reward_reasonData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.info=v;
			return 0;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			Item_reward_reasonData self=(Item_reward_reasonData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			Item_reward_reasonData self=(Item_reward_reasonData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		} catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Must run before scripts use the type. createTypeMetatable at the end closes the table opened
	/// by getTypeTable and links it to DataBase.
	/// </summary>
	public static void reg(IntPtr l) {
		getTypeTable(l,"Item_reward_reasonData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"info",get_info,set_info,true);
		addMember(l,"id",get_id,set_id,true);
		createTypeMetatable(l,constructor, typeof(Item_reward_reasonData),typeof(DataBase));
	}
}
