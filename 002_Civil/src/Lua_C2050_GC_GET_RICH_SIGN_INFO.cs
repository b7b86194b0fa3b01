/*
 * Exposes C2050_GC_GET_RICH_SIGN_INFO to Lua. It provides a constructor, the static CmdKey, and
 * seven instance fields typed Int16, Int32, Int64 and Single. Each getter checks that slot 1 is an
 * instance of this type, pushes one field and returns 1. Each setter also reads slot 2 into the
 * field's C# type, assigns it and returns 0. reg wires every accessor to its field name, and any
 * exception in a callback becomes a Lua error containing the exception's text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2050_GC_GET_RICH_SIGN_INFO : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2050_GC_GET_RICH_SIGN_INFO o;
			o=new C2050_GC_GET_RICH_SIGN_INFO();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// CmdKey is static on the message class, so this getter skips checkSelf entirely.
			pushValue(l,C2050_GC_GET_RICH_SIGN_INFO.CmdKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2050_GC_GET_RICH_SIGN_INFO self=(C2050_GC_GET_RICH_SIGN_INFO)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2050_GC_GET_RICH_SIGN_INFO self=(C2050_GC_GET_RICH_SIGN_INFO)checkSelf(l);
			System.Int16 v;
			// status is read as an Int16, while the other integer fields here are Int32 or Int64.
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_activityId(IntPtr l) {
		try {
			C2050_GC_GET_RICH_SIGN_INFO self=(C2050_GC_GET_RICH_SIGN_INFO)checkSelf(l);
			// Reads self from slot 1, pushes the Int32 activityId and reports one result.
			pushValue(l,self.activityId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_activityId(IntPtr l) {
		try {
			C2050_GC_GET_RICH_SIGN_INFO self=(C2050_GC_GET_RICH_SIGN_INFO)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.activityId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_startDate(IntPtr l) {
		try {
			C2050_GC_GET_RICH_SIGN_INFO self=(C2050_GC_GET_RICH_SIGN_INFO)checkSelf(l);
			pushValue(l,self.startDate);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_startDate(IntPtr l) {
		try {
			C2050_GC_GET_RICH_SIGN_INFO self=(C2050_GC_GET_RICH_SIGN_INFO)checkSelf(l);
			System.Int64 v;
			// startDate is Int64, so slot 2 is read into a long. For example, msg.startDate = 100
			// stores 100 here.
			checkType(l,2,out v);
			self.startDate=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_endDate(IntPtr l) {
		try {
			C2050_GC_GET_RICH_SIGN_INFO self=(C2050_GC_GET_RICH_SIGN_INFO)checkSelf(l);
			pushValue(l,self.endDate);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_endDate(IntPtr l) {
		try {
			C2050_GC_GET_RICH_SIGN_INFO self=(C2050_GC_GET_RICH_SIGN_INFO)checkSelf(l);
			System.Int64 v;
			// This uses the same Int64 path as startDate. Each date setter stands alone, and
			// neither compares endDate with startDate.
			checkType(l,2,out v);
			self.endDate=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_rechargeCurrency(IntPtr l) {
		try {
			C2050_GC_GET_RICH_SIGN_INFO self=(C2050_GC_GET_RICH_SIGN_INFO)checkSelf(l);
			// Pushes a Single, the only floating-point field in this message.
			pushValue(l,self.rechargeCurrency);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_rechargeCurrency(IntPtr l) {
		try {
			C2050_GC_GET_RICH_SIGN_INFO self=(C2050_GC_GET_RICH_SIGN_INFO)checkSelf(l);
			System.Single v;
			// Slot 2 is read as a Single, so a value like 6.5 keeps its fraction instead of being
			// cut to an integer.
			checkType(l,2,out v);
			self.rechargeCurrency=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_isReceive(IntPtr l) {
		try {
			C2050_GC_GET_RICH_SIGN_INFO self=(C2050_GC_GET_RICH_SIGN_INFO)checkSelf(l);
			pushValue(l,self.isReceive);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isReceive(IntPtr l) {
		try {
			C2050_GC_GET_RICH_SIGN_INFO self=(C2050_GC_GET_RICH_SIGN_INFO)checkSelf(l);
			System.Int32 v;
			// isReceive is declared Int32, so the value in slot 2 is read as an integer, not as a
			// boolean.
			checkType(l,2,out v);
			self.isReceive=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_outputId(IntPtr l) {
		try {
			C2050_GC_GET_RICH_SIGN_INFO self=(C2050_GC_GET_RICH_SIGN_INFO)checkSelf(l);
			pushValue(l,self.outputId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_outputId(IntPtr l) {
		try {
			C2050_GC_GET_RICH_SIGN_INFO self=(C2050_GC_GET_RICH_SIGN_INFO)checkSelf(l);
			System.Int32 v;
			// outputId uses the same Int32 setter pattern as activityId.
			checkType(l,2,out v);
			self.outputId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2050_GC_GET_RICH_SIGN_INFO");
		// One member is registered per field, each with a getter and a setter, except CmdKey,
		// which is static and gets no setter.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"activityId",get_activityId,set_activityId,true);
		addMember(l,"startDate",get_startDate,set_startDate,true);
		addMember(l,"endDate",get_endDate,set_endDate,true);
		addMember(l,"rechargeCurrency",get_rechargeCurrency,set_rechargeCurrency,true);
		addMember(l,"isReceive",get_isReceive,set_isReceive,true);
		addMember(l,"outputId",get_outputId,set_outputId,true);
		// Closes the type table. The constructor backs calls to the Lua type, and ProtocolBase
		// becomes the parent.
		createTypeMetatable(l,constructor, typeof(C2050_GC_GET_RICH_SIGN_INFO),typeof(Net.Package.ProtocolBase));
	}
}
