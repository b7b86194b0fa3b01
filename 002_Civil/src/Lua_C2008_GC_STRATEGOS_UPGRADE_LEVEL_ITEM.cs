/*
 * Exposes C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM to Lua through SLua. reg builds a type table whose
 * members route Lua field reads and writes to static callbacks. Each instance callback takes the
 * wrapped object from stack slot 1 with checkSelf and casts it. A getter pushes the field and
 * returns 1 result; a setter reads slot 2 into the field and returns 0. CmdKey is the only static,
 * read-only member. An exception thrown inside any callback becomes a Lua error carrying the
 * exception text.
 */
using System;

using LuaInterface;

using SLua;


using Net.Package;

/// <summary>
/// Holds no state. Every member is a static callback built on the LuaObject helpers pushValue,
/// checkSelf and checkType.
/// </summary>
public class Lua_C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM : LuaObject {
	public Lua_C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM() {
	}

	/// <summary>
	/// Runs when Lua calls the type as a constructor. It ignores any Lua arguments, creates a new
	/// instance and leaves it on the stack as the one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM o = new C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM();
			pushValue(l, o);
			return 1;
		}
		catch(Exception e) {
			// luaL_error raises a Lua error and does not return normally, so the return 0 below
			// only gives C# a return path. e.ToString() passes both the message and the stack
			// trace to the Lua caller.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Pushes a fixed integer without calling checkSelf. It needs no instance on the stack and
	/// gives the same value on the type and on every instance.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l, 20086014);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// The instance getters below all follow this pattern. If slot 1 is not this wrapped type,
	/// checkSelf or the cast throws, and the catch turns that into a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(IntPtr l) {
		object o = null;
		try {
			o = checkSelf(l);
			C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM self=(C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM)o;
			pushValue(l, self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(IntPtr l) {
		object o = null;
		try {
			o = checkSelf(l);
			C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM self=(C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM)o;
			// Slot 2 holds the value assigned from Lua, and it is read as Int16 to match the
			// field. Slot 1 is the object being modified.
			System.Int16 v;
			checkType(l, 2, out v);
			self.status = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_modelId(IntPtr l) {
		object o = null;
		try {
			o = checkSelf(l);
			C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM self=(C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM)o;
			pushValue(l, self.modelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_modelId(IntPtr l) {
		object o = null;
		try {
			o = checkSelf(l);
			C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM self=(C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM)o;
			System.Int32 v;
			checkType(l, 2, out v);
			self.modelId = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_promptType(IntPtr l) {
		object o = null;
		try {
			o = checkSelf(l);
			C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM self=(C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM)o;
			pushValue(l, self.promptType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_promptType(IntPtr l) {
		object o = null;
		try {
			o = checkSelf(l);
			C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM self=(C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM)o;
			// Byte field, so the stored value is limited to 0 to 255; level below uses the same
			// width.
			System.Byte v;
			checkType(l, 2, out v);
			self.promptType = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_level(IntPtr l) {
		object o = null;
		try {
			o = checkSelf(l);
			C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM self=(C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM)o;
			pushValue(l, self.level);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_level(IntPtr l) {
		object o = null;
		try {
			o = checkSelf(l);
			C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM self=(C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM)o;
			System.Byte v;
			checkType(l, 2, out v);
			self.level = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_exp(IntPtr l) {
		object o = null;
		try {
			o = checkSelf(l);
			C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM self=(C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM)o;
			pushValue(l, self.exp);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_exp(IntPtr l) {
		object o = null;
		try {
			o = checkSelf(l);
			C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM self=(C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM)o;
			// exp and levelUpExp below are both read as Int32.
			System.Int32 v;
			checkType(l, 2, out v);
			self.exp = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_levelUpExp(IntPtr l) {
		object o = null;
		try {
			o = checkSelf(l);
			C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM self=(C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM)o;
			pushValue(l, self.levelUpExp);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_levelUpExp(IntPtr l) {
		object o = null;
		try {
			o = checkSelf(l);
			C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM self=(C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM)o;
			System.Int32 v;
			checkType(l, 2, out v);
			self.levelUpExp = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_attrList(IntPtr l) {
		object o = null;
		try {
			o = checkSelf(l);
			C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM self=(C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM)o;
			// The listAttr[] is passed on as object[]. That cast relies on array covariance, so
			// listAttr is a reference type, and a null list stays null.
			pushValue(l, (object[])self.attrList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_attrList(IntPtr l) {
		object o = null;
		try {
			o = checkSelf(l);
			C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM self=(C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM)o;
			listAttr[] v;
			// checkType converts the Lua value in slot 2 to a listAttr[], and that array replaces
			// the whole field. No setter here updates single elements.
			checkType(l, 2, out v);
			self.attrList = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The order of steps matters. getTypeTable opens the table under this name, and each addMember
	/// adds one property. true marks an instance member, false a static one, and a null setter
	/// makes the property read-only. createTypeMetatable then finishes the table with the
	/// constructor and ProtocolBase as parent, so base-type members stay reachable from Lua.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"modelId",get_modelId,set_modelId,true);
		addMember(l,"promptType",get_promptType,set_promptType,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"exp",get_exp,set_exp,true);
		addMember(l,"levelUpExp",get_levelUpExp,set_levelUpExp,true);
		addMember(l,"attrList",get_attrList,set_attrList,true);
		createTypeMetatable(l,constructor, typeof(C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM),typeof(ProtocolBase));
	}
}
