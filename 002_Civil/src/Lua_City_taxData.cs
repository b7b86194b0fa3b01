/*
 * Makes City_taxData reachable from Lua through SLua. Every callback finds the instance at stack
 * slot 1, reads a value at slot 2 when it needs one, and returns the count of values it pushed.
 * Eight properties are exposed: id, type, quality and itemId as ints, and __times, __name, times
 * and name as strings. Read and Write pass a ReadData or WriteData from slot 2 straight to the
 * instance. Any exception becomes a Lua error carrying its full text, and reg has to run before a
 * script can create or touch the type.
 */
using System;
public class Lua_City_taxData : SLua.LuaObject {
	public Lua_City_taxData() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			City_taxData o;
			o=new City_taxData();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			City_taxData self=(City_taxData)SLua.LuaObject.checkSelf(l);
			ReadData b;
			SLua.LuaObject.checkType<ReadData>(l,2,out b);
			self.Read(b);
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			City_taxData self=(City_taxData)SLua.LuaObject.checkSelf(l);
			WriteData b;
			SLua.LuaObject.checkType<WriteData>(l,2,out b);
			self.Write(b);
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			City_taxData self=(City_taxData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			City_taxData self=(City_taxData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get___times(IntPtr l) {
		try {
			City_taxData self=(City_taxData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.__times);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set___times(IntPtr l) {
		try {
			City_taxData self=(City_taxData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			self.__times=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get___name(IntPtr l) {
		try {
			City_taxData self=(City_taxData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.__name);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set___name(IntPtr l) {
		try {
			City_taxData self=(City_taxData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			self.__name=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_type(IntPtr l) {
		try {
			City_taxData self=(City_taxData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.type);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_type(IntPtr l) {
		try {
			City_taxData self=(City_taxData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.type=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_quality(IntPtr l) {
		try {
			City_taxData self=(City_taxData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.quality);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_quality(IntPtr l) {
		try {
			City_taxData self=(City_taxData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.quality=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_itemId(IntPtr l) {
		try {
			City_taxData self=(City_taxData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.itemId);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_itemId(IntPtr l) {
		try {
			City_taxData self=(City_taxData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.itemId=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_times(IntPtr l) {
		try {
			City_taxData self=(City_taxData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.times);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_times(IntPtr l) {
		try {
			City_taxData self=(City_taxData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			self.times=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_name(IntPtr l) {
		try {
			City_taxData self=(City_taxData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.name);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_name(IntPtr l) {
		try {
			City_taxData self=(City_taxData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			self.name=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable opens "City_taxData", and Read and Write are added as callable members. The
	/// eight property pairs follow as instance members, and createTypeMetatable comes last with
	/// constructor and DataBase as the parent.
	/// </summary>
	static public void reg(IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"City_taxData");
		SLua.LuaObject.addMember(l,Read);
		SLua.LuaObject.addMember(l,Write);
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		// Lua keys are the literal strings given here, so scripts must write obj.__times and
		// obj.__name with the double underscore.
		SLua.LuaObject.addMember(l,"__times",get___times,set___times,true);
		SLua.LuaObject.addMember(l,"__name",get___name,set___name,true);
		SLua.LuaObject.addMember(l,"type",get_type,set_type,true);
		SLua.LuaObject.addMember(l,"quality",get_quality,set_quality,true);
		SLua.LuaObject.addMember(l,"itemId",get_itemId,set_itemId,true);
		SLua.LuaObject.addMember(l,"times",get_times,set_times,true);
		SLua.LuaObject.addMember(l,"name",get_name,set_name,true);
		// Naming DataBase as the parent links this type to the DataBase binding on the Lua side.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(City_taxData),typeof(DataBase));
	}
}
