/*
 * Exposes ConsumeData to Lua scripts through a constructor, its Read and Write methods, and a
 * getter/setter pair for each of eight fields, all of which reg registers. Every wrapper uses the
 * same stack contract: the target object comes from stack slot 1, any argument comes from slot 2,
 * and the return value is the number of results pushed for Lua. Each wrapper catches exceptions
 * and raises them in Lua as errors carrying the exception text. reg has to run on the Lua state
 * before any script uses ConsumeData, and it links the Lua type to DataBase as its parent.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_ConsumeData : SLua.LuaObject {
	public Lua_ConsumeData() {}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int constructor(IntPtr l) {
		try {
			ConsumeData o;
			o=new ConsumeData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// luaL_error raises a Lua error carrying the full exception text, so the failure
			// reaches the calling script instead of escaping as a managed exception through the
			// native callback.
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int Read(IntPtr l) {
		try {
			ConsumeData self=(ConsumeData)checkSelf(l);
			ReadData arg0;
			checkType<ReadData>(l,2,out arg0);
			self.Read(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int Write(IntPtr l) {
		try {
			ConsumeData self=(ConsumeData)checkSelf(l);
			WriteData arg0;
			checkType<WriteData>(l,2,out arg0);
			self.Write(arg0);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_consume_debris(IntPtr l) {
		try {
			ConsumeData self=(ConsumeData)checkSelf(l);
			pushValue(l,self.consume_debris);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_consume_debris(IntPtr l) {
		try {
			ConsumeData self=(ConsumeData)checkSelf(l);
			System.Int32 v;
			// The value in slot 2 has to pass the Int32 check before the assignment below runs, so
			// a value that fails ends in the catch block and the field keeps its old value.
			checkType(l,2,out v);
			self.consume_debris=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_consume_diamond(IntPtr l) {
		try {
			ConsumeData self=(ConsumeData)checkSelf(l);
			pushValue(l,self.consume_diamond);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_consume_diamond(IntPtr l) {
		try {
			ConsumeData self=(ConsumeData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.consume_diamond=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_consume_gold(IntPtr l) {
		try {
			ConsumeData self=(ConsumeData)checkSelf(l);
			pushValue(l,self.consume_gold);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_consume_gold(IntPtr l) {
		try {
			ConsumeData self=(ConsumeData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.consume_gold=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_id(IntPtr l) {
		try {
			ConsumeData self=(ConsumeData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_id(IntPtr l) {
		try {
			ConsumeData self=(ConsumeData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get___info(IntPtr l) {
		try {
			ConsumeData self=(ConsumeData)checkSelf(l);
			pushValue(l,self.__info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set___info(IntPtr l) {
		try {
			ConsumeData self=(ConsumeData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.__info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_consume_item(IntPtr l) {
		try {
			ConsumeData self=(ConsumeData)checkSelf(l);
			pushValue(l,self.consume_item);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_consume_item(IntPtr l) {
		try {
			ConsumeData self=(ConsumeData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.consume_item=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_consume_cardsoul(IntPtr l) {
		try {
			ConsumeData self=(ConsumeData)checkSelf(l);
			pushValue(l,self.consume_cardsoul);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_consume_cardsoul(IntPtr l) {
		try {
			ConsumeData self=(ConsumeData)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.consume_cardsoul=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int get_info(IntPtr l) {
		try {
			ConsumeData self=(ConsumeData)checkSelf(l);
			pushValue(l,self.info);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	public static int set_info(IntPtr l) {
		try {
			ConsumeData self=(ConsumeData)checkSelf(l);
			System.String v;
			checkType(l,2,out v);
			self.info=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Builds the Lua type table for ConsumeData. Read and Write are added as methods under their
	/// own names, and every field entry passes true to mark it as an instance member, which is why
	/// its accessors read the object from slot 1.
	/// </summary>
	public static void reg(IntPtr l) {
		getTypeTable(l,"ConsumeData");
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"consume_debris",get_consume_debris,set_consume_debris,true);
		addMember(l,"consume_diamond",get_consume_diamond,set_consume_diamond,true);
		addMember(l,"consume_gold",get_consume_gold,set_consume_gold,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"__info",get___info,set___info,true);
		addMember(l,"consume_item",get_consume_item,set_consume_item,true);
		addMember(l,"consume_cardsoul",get_consume_cardsoul,set_consume_cardsoul,true);
		addMember(l,"info",get_info,set_info,true);
		// Completes the registration after all members are added: the constructor becomes callable
		// from Lua, and DataBase is named as the parent type so lookups not found here continue to
		// DataBase's registration.
		createTypeMetatable(l,constructor, typeof(ConsumeData),typeof(DataBase));
	}
}
