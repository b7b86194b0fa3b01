/*
 * Exposes C2050_GC_GROWTH_FUND_MARK_REWARD to Lua with a constructor, the static CmdKey and two
 * instance fields, status and isMraked. reg registers them in order and closes the type with
 * ProtocolBase as parent. Each callback turns a C# exception into a Lua error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2050_GC_GROWTH_FUND_MARK_REWARD : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2050_GC_GROWTH_FUND_MARK_REWARD o;
			o=new C2050_GC_GROWTH_FUND_MARK_REWARD();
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
			// Reads the value from the class with no self check and returns one value.
			pushValue(l,C2050_GC_GROWTH_FUND_MARK_REWARD.CmdKey);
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
			C2050_GC_GROWTH_FUND_MARK_REWARD self=(C2050_GC_GROWTH_FUND_MARK_REWARD)checkSelf(l);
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
			C2050_GC_GROWTH_FUND_MARK_REWARD self=(C2050_GC_GROWTH_FUND_MARK_REWARD)checkSelf(l);
			System.Int16 v;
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
	static public int get_isMraked(IntPtr l) {
		try {
			C2050_GC_GROWTH_FUND_MARK_REWARD self=(C2050_GC_GROWTH_FUND_MARK_REWARD)checkSelf(l);
			// Pushes the Byte field as a single Lua value.
			pushValue(l,self.isMraked);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_isMraked(IntPtr l) {
		try {
			C2050_GC_GROWTH_FUND_MARK_REWARD self=(C2050_GC_GROWTH_FUND_MARK_REWARD)checkSelf(l);
			System.Byte v;
			// isMraked is a Byte, the narrowest field type in these messages, so slot 2 is read as
			// a Byte. For example, msg.isMraked = 1 stores 1.
			checkType(l,2,out v);
			self.isMraked=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2050_GC_GROWTH_FUND_MARK_REWARD");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		// The Lua key is the string isMraked exactly as written here.
		addMember(l,"isMraked",get_isMraked,set_isMraked,true);
		createTypeMetatable(l,constructor, typeof(C2050_GC_GROWTH_FUND_MARK_REWARD),typeof(Net.Package.ProtocolBase));
	}
}
