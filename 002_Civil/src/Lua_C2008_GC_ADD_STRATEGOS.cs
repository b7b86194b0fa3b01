/*
 * Exposes the C2008_GC_ADD_STRATEGOS message class to Lua scripts through SLua. Each static method
 * is a Lua-callable function. Getters take the object as argument 1 and push one field. Setters
 * take the object plus a new value as argument 2 and assign it. The constructor pushes a fresh
 * instance. reg ties these together by filling the type's member table and building its metatable,
 * so it has to run against a Lua state before scripts use the type. Every callback turns a thrown
 * .NET exception into a Lua error instead of letting it escape the callback.
 */
using System;
using LuaInterface;
using SLua;
/// <summary>
/// Derives from LuaObject, which supplies the helpers called unqualified below: pushValue,
/// checkSelf, checkType, addMember and the type-table calls.
/// </summary>
public class Lua_C2008_GC_ADD_STRATEGOS : LuaObject {
	public Lua_C2008_GC_ADD_STRATEGOS() {}
	/// <summary>
	/// Runs when Lua calls the type as a constructor. It ignores any arguments, builds an object
	/// with the parameterless constructor and leaves it on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try{
			C2008_GC_ADD_STRATEGOS o;
			o=new C2008_GC_ADD_STRATEGOS();
			pushValue(l,o);
			// Returning 1 tells Lua that one value, the new object, was pushed.
			return 1;
		}
		catch(Exception e) {
			// e.ToString() includes the exception type and stack trace, so the Lua error message
			// shows where the .NET side failed.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// CmdKey reads no instance and pushes the same constant on every call. reg gives it no
			// setter, so scripts can read it but not assign it.
			pushValue(l, 20086005);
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
			// checkSelf takes argument 1, the object being read. The explicit cast throws
			// InvalidCastException if that object is of another type, and the catch turns this
			// into a Lua error.
			C2008_GC_ADD_STRATEGOS self=(C2008_GC_ADD_STRATEGOS)checkSelf(l);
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
			C2008_GC_ADD_STRATEGOS self=(C2008_GC_ADD_STRATEGOS)checkSelf(l);
			System.Int16 v;
			// Argument 2 is the value being assigned and argument 1 is the object. status is a
			// 16-bit field, so the Int16 overload of checkType converts the Lua value.
			checkType(l, 2, out v);
			self.status=v;
			// Setters push nothing back, so they report 0 results.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_modelId(IntPtr l) {
		try {
			C2008_GC_ADD_STRATEGOS self=(C2008_GC_ADD_STRATEGOS)checkSelf(l);
			pushValue(l,self.modelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_modelId(IntPtr l) {
		try {
			C2008_GC_ADD_STRATEGOS self=(C2008_GC_ADD_STRATEGOS)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.modelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_star(IntPtr l) {
		try {
			C2008_GC_ADD_STRATEGOS self=(C2008_GC_ADD_STRATEGOS)checkSelf(l);
			pushValue(l,self.star);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_star(IntPtr l) {
		try {
			C2008_GC_ADD_STRATEGOS self=(C2008_GC_ADD_STRATEGOS)checkSelf(l);
			System.Byte v;
			// star and level are System.Byte fields, so they go through the Byte overload of
			// checkType. modelId, sword, exp and levelUpExp use Int32.
			checkType(l, 2, out v);
			self.star=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_level(IntPtr l) {
		try {
			C2008_GC_ADD_STRATEGOS self=(C2008_GC_ADD_STRATEGOS)checkSelf(l);
			pushValue(l,self.level);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			C2008_GC_ADD_STRATEGOS self=(C2008_GC_ADD_STRATEGOS)checkSelf(l);
			System.Byte v;
			checkType(l, 2, out v);
			self.level=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_sword(IntPtr l) {
		try {
			C2008_GC_ADD_STRATEGOS self=(C2008_GC_ADD_STRATEGOS)checkSelf(l);
			pushValue(l,self.sword);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_sword(IntPtr l) {
		try {
			C2008_GC_ADD_STRATEGOS self=(C2008_GC_ADD_STRATEGOS)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.sword=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_exp(IntPtr l) {
		try {
			C2008_GC_ADD_STRATEGOS self=(C2008_GC_ADD_STRATEGOS)checkSelf(l);
			pushValue(l,self.exp);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_exp(IntPtr l) {
		try {
			C2008_GC_ADD_STRATEGOS self=(C2008_GC_ADD_STRATEGOS)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.exp=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_levelUpExp(IntPtr l) {
		try {
			C2008_GC_ADD_STRATEGOS self=(C2008_GC_ADD_STRATEGOS)checkSelf(l);
			pushValue(l,self.levelUpExp);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_levelUpExp(IntPtr l) {
		try {
			C2008_GC_ADD_STRATEGOS self=(C2008_GC_ADD_STRATEGOS)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.levelUpExp=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_attrList(IntPtr l) {
		try {
			C2008_GC_ADD_STRATEGOS self=(C2008_GC_ADD_STRATEGOS)checkSelf(l);
			// The three list fields hold arrays, and the getter pushes the array value the field
			// currently holds.
			pushValue(l,self.attrList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_attrList(IntPtr l) {
		try {
			C2008_GC_ADD_STRATEGOS self=(C2008_GC_ADD_STRATEGOS)checkSelf(l);
			listAttr[] v;
			// checkType builds a listAttr[] from the Lua value at argument 2. The field is
			// replaced as a whole rather than changed element by element.
			checkType(l, 2, out v);
			self.attrList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_strategosPosList(IntPtr l) {
		try {
			C2008_GC_ADD_STRATEGOS self=(C2008_GC_ADD_STRATEGOS)checkSelf(l);
			pushValue(l,self.strategosPosList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_strategosPosList(IntPtr l) {
		try {
			C2008_GC_ADD_STRATEGOS self=(C2008_GC_ADD_STRATEGOS)checkSelf(l);
			listStrategosPos[] v;
			checkType(l, 2, out v);
			self.strategosPosList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_strategosEquipsList(IntPtr l) {
		try {
			C2008_GC_ADD_STRATEGOS self=(C2008_GC_ADD_STRATEGOS)checkSelf(l);
			pushValue(l,self.strategosEquipsList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_strategosEquipsList(IntPtr l) {
		try {
			C2008_GC_ADD_STRATEGOS self=(C2008_GC_ADD_STRATEGOS)checkSelf(l);
			listStrategosEquips[] v;
			checkType(l, 2, out v);
			self.strategosEquipsList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// getTypeTable opens the member table under the Lua name, so it must come first. Each
		// addMember then adds a named property with its getter and setter.
		getTypeTable(l,"C2008_GC_ADD_STRATEGOS");
		// The last argument is false only for CmdKey, whose getter never calls checkSelf. Every
		// other member passes true and reads its object from argument 1.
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
		// createTypeMetatable closes the registration. It attaches constructor as the way to
		// create instances from Lua and names Net.Package.ProtocolBase as the base type.
		createTypeMetatable(l,constructor, typeof(C2008_GC_ADD_STRATEGOS),typeof(Net.Package.ProtocolBase));
	}
}
