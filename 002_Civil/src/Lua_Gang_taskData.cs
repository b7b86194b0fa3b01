/// <summary>
/// Binds Gang_taskData to Lua through SLua so scripts can create instances, call Read and Write,
/// and get or set thirteen fields, nine int and four string. reg registers every callback under its
/// Lua name and then builds the metatable with DataBase as the parent type. Each property is a
/// getter/setter pair: the getter pushes the field and returns 1, and the setter converts Lua stack
/// slot 2 to the field's type and returns 0. Names starting with two underscores are registered as
/// members separate from their plain twins, so __des and des, or __name and name, address different
/// fields.
/// </summary>
public class Lua_Gang_taskData : SLua.LuaObject {
	public Lua_Gang_taskData() {
	}
	/// <summary>
	/// Creates an empty Gang_taskData when a script calls Gang_taskData(). pushValue wraps it for
	/// Lua, and the return of 1 is the result count. MonoPInvokeCallback is what lets ahead-of-time
	/// builds pass this static method to native code.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			Gang_taskData o = new Gang_taskData();
			SLua.LuaObject.pushValue(l,o);
			return 1;
		}
		catch(System.Exception e) {
			// luaL_error raises a Lua error with e.ToString() as its message, so a script sees the
			// C# exception text instead of a silent failure.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Expects the call form t:Read(r): t arrives in slot 1 via checkSelf and the ReadData in slot
	/// 2. If slot 1 holds an object of another class, the cast throws and the catch turns it into a
	/// Lua error.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Read(System.IntPtr l) {
		try {
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
			ReadData arg0;
			SLua.LuaObject.checkType<ReadData>(l,2,out arg0);
			self.Read(arg0);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Mirror of Read for output: the WriteData comes from slot 2 and nothing is pushed back, so
	/// the 0 return gives Lua no values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Write(System.IntPtr l) {
		try {
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
			WriteData arg0;
			SLua.LuaObject.checkType<WriteData>(l,2,out arg0);
			self.Write(arg0);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_weight(System.IntPtr l) {
		try {
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.weight);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// A Lua number assigned to t.weight is converted to int by checkType before the store. If slot
	/// 2 cannot be read as an int, the assignment fails with a Lua error and the field keeps its
	/// old value, because the store comes after the check.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_weight(System.IntPtr l) {
		try {
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.weight=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Worked case: after t.coin = 50, set_coin reads 50 from slot 2 into v and stores it. A later
	/// read of t.coin runs get_coin, which pushes 50 and returns 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_coin(System.IntPtr l) {
		try {
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.coin);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_coin(System.IntPtr l) {
		try {
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.coin=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_createType(System.IntPtr l) {
		try {
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.createType);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_createType(System.IntPtr l) {
		try {
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.createType=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_diamond(System.IntPtr l) {
		try {
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.diamond);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_diamond(System.IntPtr l) {
		try {
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.diamond=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_consumeId(System.IntPtr l) {
		try {
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.consumeId);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_consumeId(System.IntPtr l) {
		try {
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.consumeId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Reads the field __des, which is distinct from des further down; writing one through Lua
	/// leaves the other unchanged.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get___des(System.IntPtr l) {
		try {
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.__des);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// String setter: slot 2 is read as a string, not converted to int as in the numeric setters
	/// above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set___des(System.IntPtr l) {
		try {
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			self.__des=v;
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
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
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
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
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
	static public int get_level(System.IntPtr l) {
		try {
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.level);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_level(System.IntPtr l) {
		try {
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.level=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_cont(System.IntPtr l) {
		try {
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.cont);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_cont(System.IntPtr l) {
		try {
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.cont=v;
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
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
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
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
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
	/// <summary>
	/// __name and name below are separate fields with separate accessors, exposed under their exact
	/// names.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get___name(System.IntPtr l) {
		try {
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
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
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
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
	static public int get_des(System.IntPtr l) {
		try {
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.des);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_des(System.IntPtr l) {
		try {
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l,2,out v);
			self.des=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// Last accessor pair; like every getter here, it returns 1 because exactly one value is
	/// pushed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_name(System.IntPtr l) {
		try {
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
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
			Gang_taskData self=(Gang_taskData)SLua.LuaObject.checkSelf(l);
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
	/// <summary>
	/// Registers all Gang_taskData members on a Lua state; call it before any script touches the
	/// type. getTypeTable must come first so the addMember calls land in its table, and
	/// createTypeMetatable must come last.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l,"Gang_taskData");
		// No name string is passed, so the Lua names come from the method names Read and Write.
		SLua.LuaObject.addMember(l,Read);
		SLua.LuaObject.addMember(l,Write);
		// Each entry maps the field name scripts write, such as t.weight, to its getter and
		// setter. A misspelled string here leaves the field unreachable from Lua under its real
		// name while the C# code still compiles.
		SLua.LuaObject.addMember(l,"weight",get_weight,set_weight,true);
		SLua.LuaObject.addMember(l,"coin",get_coin,set_coin,true);
		SLua.LuaObject.addMember(l,"createType",get_createType,set_createType,true);
		SLua.LuaObject.addMember(l,"diamond",get_diamond,set_diamond,true);
		SLua.LuaObject.addMember(l,"consumeId",get_consumeId,set_consumeId,true);
		// __des is registered under its literal name with underscores; Lua sees it as a member
		// separate from des.
		SLua.LuaObject.addMember(l,"__des",get___des,set___des,true);
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		SLua.LuaObject.addMember(l,"level",get_level,set_level,true);
		SLua.LuaObject.addMember(l,"cont",get_cont,set_cont,true);
		SLua.LuaObject.addMember(l,"star",get_star,set_star,true);
		SLua.LuaObject.addMember(l,"__name",get___name,set___name,true);
		SLua.LuaObject.addMember(l,"des",get_des,set_des,true);
		SLua.LuaObject.addMember(l,"name",get_name,set_name,true);
		// With DataBase as the parent type, lookups that miss this table can fall back to members
		// registered for the base type.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(Gang_taskData),typeof(DataBase));
	}
}
