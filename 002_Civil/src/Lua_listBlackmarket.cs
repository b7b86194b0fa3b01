/*
 * Exposes the listBlackmarket class to Lua scripts as a type of the same name, with four integer
 * fields that scripts can read and write. reg opens the type table, attaches a getter and setter
 * pair for each field, and only then creates the metatable with the constructor and ProtocolBase
 * as parent type. It must therefore run before any script uses the type. Each callback finds its
 * object on the Lua stack, and any exception becomes a Lua error carrying the exception text.
 */
using System;
using LuaInterface;
using SLua;

public class Lua_listBlackmarket : LuaObject {
	static public void reg(IntPtr l) {
		// The strings given here and to addMember are the names Lua code uses, so renaming one
		// changes the name scripts must use.
		getTypeTable(l,"listBlackmarket");
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"itemId",get_itemId,set_itemId,true);
		addMember(l,"outputId",get_outputId,set_outputId,true);
		addMember(l,"leftNum",get_leftNum,set_leftNum,true);
		// Runs after every addMember call so the metatable is built from the complete member
		// table; ProtocolBase is named as the parent type of listBlackmarket.
		createTypeMetatable(l,constructor, typeof(listBlackmarket),typeof(Net.Package.ProtocolBase));
	}

	/// <summary>
	/// The attribute marks the method as a callback invoked from native Lua code, which
	/// ahead-of-time compiled Mono builds need for delegates handed to native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listBlackmarket o;
			// Arguments passed from Lua are ignored, so every script-side construction yields a
			// default object; returning 1 tells Lua one result was pushed.
			o=new listBlackmarket();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int get_id(IntPtr l) {
		try {
			// checkSelf takes the receiver object from stack slot 1, the table or userdata whose
			// field is being read.
			listBlackmarket self=(listBlackmarket)checkSelf(l);
			pushValue(l, self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int get_itemId(IntPtr l) {
		try {
			listBlackmarket self=(listBlackmarket)checkSelf(l);
			pushValue(l, self.itemId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int get_outputId(IntPtr l) {
		try {
			listBlackmarket self=(listBlackmarket)checkSelf(l);
			pushValue(l, self.outputId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int get_leftNum(IntPtr l) {
		try {
			listBlackmarket self=(listBlackmarket)checkSelf(l);
			pushValue(l, self.leftNum);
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
			listBlackmarket self=(listBlackmarket)checkSelf(l);
			// The new value comes from stack slot 2 as an int; if that conversion fails, the
			// assignment below is not reached and id keeps its old value.
			int v;
			checkType(l,2,out v);
			self.id=v;
			// A setter pushes nothing back, so it reports zero results to Lua.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int set_itemId(IntPtr l) {
		try {
			listBlackmarket self=(listBlackmarket)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.itemId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int set_outputId(IntPtr l) {
		try {
			listBlackmarket self=(listBlackmarket)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.outputId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

   	[MonoPInvokeCallback(typeof(LuaCSFunction))]
   	static public int set_leftNum(IntPtr l) {
		try {
			listBlackmarket self=(listBlackmarket)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.leftNum=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
}
