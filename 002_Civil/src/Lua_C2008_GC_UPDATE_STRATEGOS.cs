/*
 * Binds C2008_GC_UPDATE_STRATEGOS for Lua via SLua, in the same getter/setter pattern as the other
 * protocol bindings. reg registers the fields as instance properties and CmdKey as a static
 * read-only constant. Every instance callback first resolves the object in stack slot 1 through
 * checkSelf. A setter converts slot 2 to the field's exact C# type before assigning it. Three of
 * the fields are arrays: attrList, strategosPosList and strategosEquipsList. These are pushed as
 * object[] and replaced wholesale on assignment.
 */
using System;

using LuaInterface;

using SLua;


using Net.Package;

/// <summary>
/// Stateless; all access goes through the inherited LuaObject helpers.
/// </summary>
public class Lua_C2008_GC_UPDATE_STRATEGOS : LuaObject {
	public Lua_C2008_GC_UPDATE_STRATEGOS() {
	}

	/// <summary>
	/// Ignores Lua arguments, creates one new message object, pushes it and reports 1 return value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2008_GC_UPDATE_STRATEGOS o = new C2008_GC_UPDATE_STRATEGOS();
			pushValue(l, o);
			return 1;
		}
		catch(Exception e) {
			// The error raised here unwinds back into Lua. Because of that, return 0 only
			// completes the C# method, and the Lua side receives the full exception text.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Returns a constant that differs from the one in the upgrade-level item binding. It never
	/// reads an instance, so calling it on the type table works too.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			pushValue(l, 20086006);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Getter pattern: checkSelf plus the cast require slot 1 to be this message type, and any
	/// failure is raised as a Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(IntPtr l) {
		object o = null;
		try {
			o = checkSelf(l);
			C2008_GC_UPDATE_STRATEGOS self=(C2008_GC_UPDATE_STRATEGOS)o;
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
			C2008_GC_UPDATE_STRATEGOS self=(C2008_GC_UPDATE_STRATEGOS)o;
			// The value from Lua in slot 2 is converted to Int16, the field's type, before it is
			// stored.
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
			C2008_GC_UPDATE_STRATEGOS self=(C2008_GC_UPDATE_STRATEGOS)o;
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
			C2008_GC_UPDATE_STRATEGOS self=(C2008_GC_UPDATE_STRATEGOS)o;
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
	static public int get_star(IntPtr l) {
		object o = null;
		try {
			o = checkSelf(l);
			C2008_GC_UPDATE_STRATEGOS self=(C2008_GC_UPDATE_STRATEGOS)o;
			pushValue(l, self.star);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_star(IntPtr l) {
		object o = null;
		try {
			o = checkSelf(l);
			C2008_GC_UPDATE_STRATEGOS self=(C2008_GC_UPDATE_STRATEGOS)o;
			// star and level are bytes, so each holds 0 to 255. sword, exp and levelUpExp are read
			// as Int32.
			System.Byte v;
			checkType(l, 2, out v);
			self.star = v;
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
			C2008_GC_UPDATE_STRATEGOS self=(C2008_GC_UPDATE_STRATEGOS)o;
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
			C2008_GC_UPDATE_STRATEGOS self=(C2008_GC_UPDATE_STRATEGOS)o;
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
	static public int get_sword(IntPtr l) {
		object o = null;
		try {
			o = checkSelf(l);
			C2008_GC_UPDATE_STRATEGOS self=(C2008_GC_UPDATE_STRATEGOS)o;
			pushValue(l, self.sword);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_sword(IntPtr l) {
		object o = null;
		try {
			o = checkSelf(l);
			C2008_GC_UPDATE_STRATEGOS self=(C2008_GC_UPDATE_STRATEGOS)o;
			System.Int32 v;
			checkType(l, 2, out v);
			self.sword = v;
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
			C2008_GC_UPDATE_STRATEGOS self=(C2008_GC_UPDATE_STRATEGOS)o;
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
			C2008_GC_UPDATE_STRATEGOS self=(C2008_GC_UPDATE_STRATEGOS)o;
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
			C2008_GC_UPDATE_STRATEGOS self=(C2008_GC_UPDATE_STRATEGOS)o;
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
			C2008_GC_UPDATE_STRATEGOS self=(C2008_GC_UPDATE_STRATEGOS)o;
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
			C2008_GC_UPDATE_STRATEGOS self=(C2008_GC_UPDATE_STRATEGOS)o;
			// The cast to object[] relies on array covariance, so the element type must be a
			// class. A null array stays null when pushed.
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
			C2008_GC_UPDATE_STRATEGOS self=(C2008_GC_UPDATE_STRATEGOS)o;
			listAttr[] v;
			checkType(l, 2, out v);
			self.attrList = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_strategosPosList(IntPtr l) {
		object o = null;
		try {
			o = checkSelf(l);
			C2008_GC_UPDATE_STRATEGOS self=(C2008_GC_UPDATE_STRATEGOS)o;
			// Same object[] handover as attrList, here for the listStrategosPos array.
			pushValue(l, (object[])self.strategosPosList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_strategosPosList(IntPtr l) {
		object o = null;
		try {
			o = checkSelf(l);
			C2008_GC_UPDATE_STRATEGOS self=(C2008_GC_UPDATE_STRATEGOS)o;
			// The converted array replaces the existing one as a whole, so Lua must supply every
			// entry, not only changed ones.
			listStrategosPos[] v;
			checkType(l, 2, out v);
			self.strategosPosList = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_strategosEquipsList(IntPtr l) {
		object o = null;
		try {
			o = checkSelf(l);
			C2008_GC_UPDATE_STRATEGOS self=(C2008_GC_UPDATE_STRATEGOS)o;
			// Pushes the listStrategosEquips array as object[]; a null field pushes null.
			pushValue(l, (object[])self.strategosEquipsList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_strategosEquipsList(IntPtr l) {
		object o = null;
		try {
			o = checkSelf(l);
			C2008_GC_UPDATE_STRATEGOS self=(C2008_GC_UPDATE_STRATEGOS)o;
			listStrategosEquips[] v;
			// checkType builds a listStrategosEquips[] from the Lua value, and that array becomes
			// the new field value.
			checkType(l, 2, out v);
			self.strategosEquipsList = v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable must run before any addMember, and createTypeMetatable must run last. The final
	/// call attaches the constructor and sets ProtocolBase as the parent type. A true flag
	/// registers an instance property; CmdKey is false with no setter, so Lua can only read it.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2008_GC_UPDATE_STRATEGOS");
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"modelId",get_modelId,set_modelId,true);
		addMember(l,"star",get_star,set_star,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"sword",get_sword,set_sword,true);
		addMember(l,"exp",get_exp,set_exp,true);
		addMember(l,"levelUpExp",get_levelUpExp,set_levelUpExp,true);
		addMember(l,"attrList",get_attrList,set_attrList,true);
		addMember(l,"strategosPosList",get_strategosPosList,set_strategosPosList,true);
		addMember(l,"strategosEquipsList",get_strategosEquipsList,set_strategosEquipsList,true);
		createTypeMetatable(l,constructor, typeof(C2008_GC_UPDATE_STRATEGOS),typeof(ProtocolBase));
	}
}
