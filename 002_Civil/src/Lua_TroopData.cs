/// <summary>
/// Exposes TroopData instances to Lua scripts through SLua. reg builds a Lua type table named
/// "TroopData" and fills it with the Read and Write methods and a getter/setter pair for each data
/// field. It then turns the table into a metatable with a constructor and DataBase as the parent
/// type. Each callback follows one pattern: it takes the TroopData at Lua stack index 1 with
/// checkSelf, reads any argument from index 2, touches one field or method, and returns how many
/// values it pushed. Any exception is caught and raised in the calling script as a Lua error
/// carrying the exception text.
/// </summary>
public class Lua_TroopData : SLua.LuaObject {

/// <summary>
/// Registration has three stages. getTypeTable opens the "TroopData" table, the addMember calls
/// fill it, and createTypeMetatable finishes it, so any new field binding belongs between the first
/// and the last call.
/// </summary>
static public void reg(System.IntPtr l) {
	SLua.LuaObject.getTypeTable(l,"TroopData");
	// Read and Write are registered as methods without an explicit name string, unlike the fields
	// below, so scripts call them with colon syntax such as troop:Read(r).
	SLua.LuaObject.addMember(l, Read);
	SLua.LuaObject.addMember(l, Write);
	// Each field line binds a Lua name to a getter and a setter, and the trailing true registers
	// it on instances. For example, troop.star in Lua runs get_star, and troop.star = 3 runs
	// set_star.
	SLua.LuaObject.addMember(l,"troop_type",get_troop_type,set_troop_type,true);
	SLua.LuaObject.addMember(l,"attack_delay",get_attack_delay,set_attack_delay,true);
	SLua.LuaObject.addMember(l,"troop_attack_type",get_troop_attack_type,set_troop_attack_type,true);
	SLua.LuaObject.addMember(l,"skill_id",get_skill_id,set_skill_id,true);
	SLua.LuaObject.addMember(l,"broken",get_broken,set_broken,true);
	SLua.LuaObject.addMember(l,"star",get_star,set_star,true);
	SLua.LuaObject.addMember(l,"radius",get_radius,set_radius,true);
	SLua.LuaObject.addMember(l,"skill_code",get_skill_code,set_skill_code,true);
	SLua.LuaObject.addMember(l,"special",get_special,set_special,true);
	SLua.LuaObject.addMember(l,"rotation",get_rotation,set_rotation,true);
	SLua.LuaObject.addMember(l,"ai",get_ai,set_ai,true);
	SLua.LuaObject.addMember(l,"food",get_food,set_food,true);
	SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
	SLua.LuaObject.addMember(l,"effects",get_effects,set_effects,true);
	SLua.LuaObject.addMember(l,"card_id",get_card_id,set_card_id,true);
	SLua.LuaObject.addMember(l,"model_id",get_model_id,set_model_id,true);
	// The Lua name "__name" is the untranslated field; it is separate from "name" below.
	SLua.LuaObject.addMember(l,"__name",get___name,set___name,true);
	SLua.LuaObject.addMember(l,"name",get_name,set_name,true);
	// Passing constructor lets Lua create a fresh TroopData. typeof(DataBase) makes DataBase the
	// parent type, so its bound members stay reachable on TroopData values.
	SLua.LuaObject.createTypeMetatable(l, constructor, typeof(TroopData),typeof(DataBase));
}

 /// <summary>
 /// The attribute lets Mono hand this static method to native Lua as a callback under ahead-of-time
 /// compilation. Every callback in these bindings carries it.
 /// </summary>
 [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int constructor(System.IntPtr l) {
try {
		TroopData o;
			o=new TroopData();
			SLua.LuaObject.pushValue(l,o);
		return 1;
	}
	catch(System.Exception e) {
		// e.ToString() includes the exception type, message and stack trace, so the Lua error
		// shows where the C# side failed.
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int Read(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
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
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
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
static public int get_troop_type(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		SLua.LuaObject.pushValue(l,self.troop_type);
		return 1;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int set_troop_type(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		int v;
		SLua.LuaObject.checkType(l,2,out v);
		self.troop_type=v;
		return 0;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int get_attack_delay(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		SLua.LuaObject.pushValue(l,self.attack_delay);
		return 1;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int set_attack_delay(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		int v;
		SLua.LuaObject.checkType(l,2,out v);
		self.attack_delay=v;
		return 0;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int get_troop_attack_type(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		SLua.LuaObject.pushValue(l,self.troop_attack_type);
		return 1;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int set_troop_attack_type(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		int v;
		SLua.LuaObject.checkType(l,2,out v);
		self.troop_attack_type=v;
		return 0;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int get_skill_id(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		SLua.LuaObject.pushValue(l,self.skill_id);
		return 1;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int set_skill_id(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		string v;
		SLua.LuaObject.checkType(l,2,out v);
		self.skill_id=v;
		return 0;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int get_broken(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		SLua.LuaObject.pushValue(l,self.broken);
		return 1;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int set_broken(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		int v;
		SLua.LuaObject.checkType(l,2,out v);
		self.broken=v;
		return 0;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int get_star(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		SLua.LuaObject.pushValue(l,self.star);
		return 1;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int set_star(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		int v;
		SLua.LuaObject.checkType(l,2,out v);
		self.star=v;
		return 0;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int get_radius(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		SLua.LuaObject.pushValue(l,self.radius);
		return 1;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int set_radius(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		int v;
		SLua.LuaObject.checkType(l,2,out v);
		self.radius=v;
		return 0;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int get_skill_code(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		SLua.LuaObject.pushValue(l,self.skill_code);
		return 1;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int set_skill_code(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		string v;
		SLua.LuaObject.checkType(l,2,out v);
		self.skill_code=v;
		return 0;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int get_special(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		SLua.LuaObject.pushValue(l,self.special);
		return 1;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int set_special(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		int v;
		SLua.LuaObject.checkType(l,2,out v);
		self.special=v;
		return 0;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int get_rotation(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		SLua.LuaObject.pushValue(l,self.rotation);
		return 1;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int set_rotation(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		int v;
		SLua.LuaObject.checkType(l,2,out v);
		self.rotation=v;
		return 0;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int get_ai(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		SLua.LuaObject.pushValue(l,self.ai);
		return 1;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int set_ai(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		int v;
		SLua.LuaObject.checkType(l,2,out v);
		self.ai=v;
		return 0;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int get_food(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		SLua.LuaObject.pushValue(l,self.food);
		return 1;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int set_food(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		int v;
		SLua.LuaObject.checkType(l,2,out v);
		self.food=v;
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
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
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
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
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
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int get_effects(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		SLua.LuaObject.pushValue(l,self.effects);
		return 1;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int set_effects(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		string v;
		SLua.LuaObject.checkType(l,2,out v);
		self.effects=v;
		return 0;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int get_card_id(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		SLua.LuaObject.pushValue(l,self.card_id);
		return 1;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int set_card_id(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		string v;
		SLua.LuaObject.checkType(l,2,out v);
		self.card_id=v;
		return 0;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int get_model_id(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		SLua.LuaObject.pushValue(l,self.model_id);
		return 1;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int set_model_id(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		int v;
		SLua.LuaObject.checkType(l,2,out v);
		self.model_id=v;
		return 0;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int get___name(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		SLua.LuaObject.pushValue(l,self.__name);
		return 1;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int set___name(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		string v;
		SLua.LuaObject.checkType(l,2,out v);
		self.__name=v;
		return 0;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int get_name(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		SLua.LuaObject.pushValue(l,self.name);
		return 1;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
static public int set_name(System.IntPtr l) {
	try {
		TroopData self=(TroopData)SLua.LuaObject.checkSelf(l);
		string v;
		SLua.LuaObject.checkType(l,2,out v);
		self.name=v;
		return 0;
	}
	catch(System.Exception e) {
		LuaInterface.LuaDLL.luaL_error(l, e.ToString());
		return 0;
	}
}
}
