/*
 * Makes the single-receive message type usable from Lua. Scripts can create it, read the constant
 * CmdKey, and get or set status, id, isBack, leftRation and leftGiveCount. Every field accessor
 * first resolves the instance with checkSelf from stack index 1. A setter takes its value from
 * index 2 and converts it to the field's own width: short, int or byte. reg must run before
 * scripts use the type, because it builds the table that holds these callbacks.
 */
using System;
using LuaInterface;
using SLua;
using Net.Package;
public class Lua_C2009_GC_FRIEND_RECEIVE_RATION : LuaObject {
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2009_GC_FRIEND_RECEIVE_RATION o;
			o=new C2009_GC_FRIEND_RECEIVE_RATION();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The catch converts the exception into a Lua error using its full string form, and
			// the 0 it returns means no results.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l,20096132);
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
			C2009_GC_FRIEND_RECEIVE_RATION self=(C2009_GC_FRIEND_RECEIVE_RATION)checkSelf(l);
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
			C2009_GC_FRIEND_RECEIVE_RATION self=(C2009_GC_FRIEND_RECEIVE_RATION)checkSelf(l);
			short v;
			// status is stored as a 16-bit short, unlike id and the counters, which are 32-bit
			// ints.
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
	static public int get_id(IntPtr l) {
		try {
			C2009_GC_FRIEND_RECEIVE_RATION self=(C2009_GC_FRIEND_RECEIVE_RATION)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			C2009_GC_FRIEND_RECEIVE_RATION self=(C2009_GC_FRIEND_RECEIVE_RATION)checkSelf(l);
			int v;
			// id is read as an int from index 2, and the old value is overwritten with no check.
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isBack(IntPtr l) {
		try {
			C2009_GC_FRIEND_RECEIVE_RATION self=(C2009_GC_FRIEND_RECEIVE_RATION)checkSelf(l);
			pushValue(l,self.isBack);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isBack(IntPtr l) {
		try {
			C2009_GC_FRIEND_RECEIVE_RATION self=(C2009_GC_FRIEND_RECEIVE_RATION)checkSelf(l);
			byte v;
			// isBack is a byte, so its stored range is 0 to 255, narrower than the int fields
			// around it.
			checkType(l,2,out v);
			self.isBack=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_leftRation(IntPtr l) {
		try {
			C2009_GC_FRIEND_RECEIVE_RATION self=(C2009_GC_FRIEND_RECEIVE_RATION)checkSelf(l);
			pushValue(l,self.leftRation);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_leftRation(IntPtr l) {
		try {
			C2009_GC_FRIEND_RECEIVE_RATION self=(C2009_GC_FRIEND_RECEIVE_RATION)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// leftRation and leftGiveCount are the same two counter fields that the receive-all
			// message type carries.
			self.leftRation=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_leftGiveCount(IntPtr l) {
		try {
			C2009_GC_FRIEND_RECEIVE_RATION self=(C2009_GC_FRIEND_RECEIVE_RATION)checkSelf(l);
			pushValue(l,self.leftGiveCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_leftGiveCount(IntPtr l) {
		try {
			C2009_GC_FRIEND_RECEIVE_RATION self=(C2009_GC_FRIEND_RECEIVE_RATION)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.leftGiveCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// The name passed here is the one Lua scripts use to find the type.
		getTypeTable(l,"C2009_GC_FRIEND_RECEIVE_RATION");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"isBack",get_isBack,set_isBack,true);
		addMember(l,"leftRation",get_leftRation,set_leftRation,true);
		addMember(l,"leftGiveCount",get_leftGiveCount,set_leftGiveCount,true);
		// ProtocolBase is passed as the parent type, so Lua lookups for members not added above go
		// to its bindings.
		createTypeMetatable(l,constructor, typeof(C2009_GC_FRIEND_RECEIVE_RATION),typeof(Net.Package.ProtocolBase));
	}
}
