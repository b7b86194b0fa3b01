/// <summary>
/// Exposes the C2004_GC_CASE_SKILL class to Lua scripts through SLua, so scripts can create
/// instances and read or write their ten instance fields plus the static CmdKey. Each static method
/// is a Lua C callback. It reads its arguments from the Lua stack passed in as l, pushes any result
/// back onto that stack, and returns how many values it pushed. Every callback wraps its work in a
/// try block and turns any .NET exception into a Lua error carrying the exception text. reg must
/// run once per Lua state, before scripts touch the type. It builds a type table, binds each getter
/// and setter to a field name, and finishes the metatable with the constructor and the ProtocolBase
/// parent type.
/// </summary>
public class Lua_C2004_GC_CASE_SKILL : SLua.LuaObject {
	public Lua_C2004_GC_CASE_SKILL() {}

	/// <summary>
	/// Backs the Lua constructor call. It takes no arguments from the stack, builds a new instance
	/// with the parameterless constructor, pushes it as one value and returns 1, so the script
	/// receives exactly one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			var ret=new C2004_GC_CASE_SKILL();
			SLua.LuaObject.pushValue(l,ret);
			return 1;
		}
		catch(System.Exception e) {
			// Reports the exception as a Lua error instead of letting it cross the native
			// boundary; the following return is reached only if the error call returns.
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// CmdKey is read from the type, not from an instance, so no self is checked and the getter
	/// works on the bare type table. The cast to int makes the pushed value a plain Lua number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_CmdKey(System.IntPtr l) {
		try {
			SLua.LuaObject.pushValue(l,(int)C2004_GC_CASE_SKILL.CmdKey);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// checkSelf reads the object in stack slot 1. If a script passes another type or nil, the cast
	/// throws and the catch below turns that into a Lua error rather than a crash.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_status(System.IntPtr l) {
		try {
			C2004_GC_CASE_SKILL self=(C2004_GC_CASE_SKILL)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.status);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// For a field assignment, Lua places the object in slot 1 and the new value in slot 2.
	/// checkType converts slot 2 to Int16 before the field is written. The callback returns 0
	/// because an assignment pushes nothing back.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_status(System.IntPtr l) {
		try {
			C2004_GC_CASE_SKILL self=(C2004_GC_CASE_SKILL)SLua.LuaObject.checkSelf(l);
			System.Int16 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Same read pattern as status: check self in slot 1, push the field, return one result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_skillId(System.IntPtr l) {
		try {
			C2004_GC_CASE_SKILL self=(C2004_GC_CASE_SKILL)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.skillId);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Same write pattern as set_status, except the value in slot 2 is converted to Int32.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_skillId(System.IntPtr l) {
		try {
			C2004_GC_CASE_SKILL self=(C2004_GC_CASE_SKILL)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.skillId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_skillModelId(System.IntPtr l) {
		try {
			C2004_GC_CASE_SKILL self=(C2004_GC_CASE_SKILL)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.skillModelId);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_skillModelId(System.IntPtr l) {
		try {
			C2004_GC_CASE_SKILL self=(C2004_GC_CASE_SKILL)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.skillModelId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_attackId(System.IntPtr l) {
		try {
			C2004_GC_CASE_SKILL self=(C2004_GC_CASE_SKILL)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.attackId);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_attackId(System.IntPtr l) {
		try {
			C2004_GC_CASE_SKILL self=(C2004_GC_CASE_SKILL)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.attackId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Reads targetControlId from the instance in slot 1 and pushes it as a single result.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_targetControlId(System.IntPtr l) {
		try {
			C2004_GC_CASE_SKILL self=(C2004_GC_CASE_SKILL)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.targetControlId);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_targetControlId(System.IntPtr l) {
		try {
			C2004_GC_CASE_SKILL self=(C2004_GC_CASE_SKILL)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.targetControlId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_targetVisualId(System.IntPtr l) {
		try {
			C2004_GC_CASE_SKILL self=(C2004_GC_CASE_SKILL)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.targetVisualId);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Writes targetVisualId from slot 2, converted to Int32; nothing is pushed, so the return is
	/// 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_targetVisualId(System.IntPtr l) {
		try {
			C2004_GC_CASE_SKILL self=(C2004_GC_CASE_SKILL)SLua.LuaObject.checkSelf(l);
			System.Int32 v;
			SLua.LuaObject.checkType(l,2,out v);
			self.targetVisualId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_targetX(System.IntPtr l) {
		try {
			C2004_GC_CASE_SKILL self=(C2004_GC_CASE_SKILL)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.targetX);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Unlike the id setters, the value in slot 2 is converted to Single, so fractional Lua numbers
	/// keep their fraction; for example, 2.5 is stored as 2.5f.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_targetX(System.IntPtr l) {
		try {
			C2004_GC_CASE_SKILL self=(C2004_GC_CASE_SKILL)SLua.LuaObject.checkSelf(l);
			System.Single v;
			SLua.LuaObject.checkType(l,2,out v);
			self.targetX=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_targetY(System.IntPtr l) {
		try {
			C2004_GC_CASE_SKILL self=(C2004_GC_CASE_SKILL)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.targetY);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_targetY(System.IntPtr l) {
		try {
			C2004_GC_CASE_SKILL self=(C2004_GC_CASE_SKILL)SLua.LuaObject.checkSelf(l);
			System.Single v;
			SLua.LuaObject.checkType(l,2,out v);
			self.targetY=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Pushes dX, a Single field, which Lua receives as an ordinary number.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_dX(System.IntPtr l) {
		try {
			C2004_GC_CASE_SKILL self=(C2004_GC_CASE_SKILL)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.dX);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_dX(System.IntPtr l) {
		try {
			C2004_GC_CASE_SKILL self=(C2004_GC_CASE_SKILL)SLua.LuaObject.checkSelf(l);
			System.Single v;
			SLua.LuaObject.checkType(l,2,out v);
			self.dX=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_dY(System.IntPtr l) {
		try {
			C2004_GC_CASE_SKILL self=(C2004_GC_CASE_SKILL)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.dY);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Same Single write pattern as set_targetX, storing the converted slot-2 value in dY.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_dY(System.IntPtr l) {
		try {
			C2004_GC_CASE_SKILL self=(C2004_GC_CASE_SKILL)SLua.LuaObject.checkSelf(l);
			System.Single v;
			SLua.LuaObject.checkType(l,2,out v);
			self.dY=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Registers the binding in the given Lua state. The calls must stay in this order: the type
	/// table is opened first, members are added to it, and the metatable is created last.
	/// </summary>
	static public void reg(System.IntPtr l) {
		// The name passed here is the global name Lua scripts use for this type, so it must match
		// what they reference.
		SLua.LuaObject.getTypeTable(l,"C2004_GC_CASE_SKILL");
		// Registered with a null setter and the instance flag false, so scripts can read CmdKey on
		// the type but cannot assign it.
		SLua.LuaObject.addMember(l,"CmdKey",get_CmdKey,null,false);
		// The true flag marks an instance member: Lua field reads call the getter and field
		// assignments call the setter, both with the object in slot 1.
		SLua.LuaObject.addMember(l,"status",get_status,set_status,true);
		SLua.LuaObject.addMember(l,"skillId",get_skillId,set_skillId,true);
		SLua.LuaObject.addMember(l,"skillModelId",get_skillModelId,set_skillModelId,true);
		SLua.LuaObject.addMember(l,"attackId",get_attackId,set_attackId,true);
		SLua.LuaObject.addMember(l,"targetControlId",get_targetControlId,set_targetControlId,true);
		SLua.LuaObject.addMember(l,"targetVisualId",get_targetVisualId,set_targetVisualId,true);
		SLua.LuaObject.addMember(l,"targetX",get_targetX,set_targetX,true);
		SLua.LuaObject.addMember(l,"targetY",get_targetY,set_targetY,true);
		SLua.LuaObject.addMember(l,"dX",get_dX,set_dX,true);
		SLua.LuaObject.addMember(l,"dY",get_dY,set_dY,true);
		// Closes the type: the constructor becomes the Lua call target, the metatable is tied to
		// C2004_GC_CASE_SKILL, and ProtocolBase is named as its parent type.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(C2004_GC_CASE_SKILL),typeof(Net.Package.ProtocolBase));
	}
}
