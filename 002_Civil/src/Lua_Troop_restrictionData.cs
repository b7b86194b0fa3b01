/// <summary>
/// Binds Troop_restrictionData to Lua through SLua in the same way as TroopData. reg registers
/// Read, Write and the rations, targets and id fields, and createTypeMetatable adds a constructor
/// and links the type to DataBase. Each callback takes the instance from stack index 1 and, when
/// setting a field or calling a method, reads its argument from index 2. Any exception is raised in
/// the calling script as a Lua error carrying the exception text.
/// </summary>
public class Lua_Troop_restrictionData : SLua.LuaObject {

/// <summary>
/// Field bindings must be added after getTypeTable and before createTypeMetatable, which completes
/// the "Troop_restrictionData" type.
/// </summary>
static public void reg(System.IntPtr l) {
	SLua.LuaObject.getTypeTable(l,"Troop_restrictionData");
	SLua.LuaObject.addMember(l, Read);
	SLua.LuaObject.addMember(l, Write);
	SLua.LuaObject.addMember(l,"rations",get_rations,set_rations,true);
	SLua.LuaObject.addMember(l,"targets",get_targets,set_targets,true);
	SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
	SLua.LuaObject.createTypeMetatable(l, constructor, typeof(Troop_restrictionData),typeof(DataBase));
}

 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int constructor(System.IntPtr l) {
try {
		Troop_restrictionData o;
			o=new Troop_restrictionData();
			SLua.LuaObject.pushValue(l,o);
		return 1;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int Read(System.IntPtr l) {
	try {
		Troop_restrictionData self=(Troop_restrictionData)SLua.LuaObject.checkSelf(l);
		ReadData a1;
		SLua.LuaObject.checkType<ReadData>(l,2,out a1);
		self.Read(a1);
		return 0;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int Write(System.IntPtr l) {
	try {
		Troop_restrictionData self=(Troop_restrictionData)SLua.LuaObject.checkSelf(l);
		WriteData a1;
		SLua.LuaObject.checkType<WriteData>(l,2,out a1);
		self.Write(a1);
		return 0;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int get_rations(System.IntPtr l) {
	try {
		Troop_restrictionData self=(Troop_restrictionData)SLua.LuaObject.checkSelf(l);
		SLua.LuaObject.pushValue(l,self.rations);
		return 1;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int set_rations(System.IntPtr l) {
	try {
		Troop_restrictionData self=(Troop_restrictionData)SLua.LuaObject.checkSelf(l);
		string v;
		SLua.LuaObject.checkType(l,2,out v);
		self.rations=v;
		return 0;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int get_targets(System.IntPtr l) {
	try {
		Troop_restrictionData self=(Troop_restrictionData)SLua.LuaObject.checkSelf(l);
		SLua.LuaObject.pushValue(l,self.targets);
		return 1;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int set_targets(System.IntPtr l) {
	try {
		Troop_restrictionData self=(Troop_restrictionData)SLua.LuaObject.checkSelf(l);
		string v;
		SLua.LuaObject.checkType(l,2,out v);
		self.targets=v;
		return 0;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int get_id(System.IntPtr l) {
	try {
		Troop_restrictionData self=(Troop_restrictionData)SLua.LuaObject.checkSelf(l);
		SLua.LuaObject.pushValue(l,self.id);
		return 1;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int set_id(System.IntPtr l) {
	try {
		Troop_restrictionData self=(Troop_restrictionData)SLua.LuaObject.checkSelf(l);
		int v;
		SLua.LuaObject.checkType(l,2,out v);
		self.id=v;
		return 0;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
}
