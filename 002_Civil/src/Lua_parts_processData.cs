/// <summary>
/// Makes parts_processData usable from Lua: scripts can construct it, call Read and Write, and read
/// or assign its int fields processTime, processCount, selfInput, output and id. reg builds the
/// parts_processData type table, adds the two methods and five getter/setter pairs, and closes with
/// createTypeMetatable, which attaches the constructor and DataBase as base type. Each callback
/// takes the object from Lua stack slot 1 and any value from slot 2, returns the count of results
/// it pushed, and raises any exception as a Lua error.
/// </summary>
public class Lua_parts_processData : SLua.LuaObject {
	public Lua_parts_processData() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			parts_processData o;
			o=new parts_processData();
			// The default-initialised object is pushed, and returning 1 makes it the constructor's
			// result.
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
			// A receiver of the wrong type fails this cast, which the catch turns into a Lua
			// error.
			parts_processData self=(parts_processData)SLua.LuaObject.checkSelf(l);
			ReadData a1;
			SLua.LuaObject.checkType(l,2,out a1);
			// parts_processData.Read does the work, using the ReadData from slot 2.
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
			parts_processData self=(parts_processData)SLua.LuaObject.checkSelf(l);
			WriteData a1;
			SLua.LuaObject.checkType(l,2,out a1);
			// Writing goes through parts_processData.Write, and Lua gets no return value.
			self.Write(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_processTime(System.IntPtr l) {
		try {
			parts_processData self=(parts_processData)SLua.LuaObject.checkSelf(l);
			// processTime is pushed as one number, reflecting its value at the time of the call.
			SLua.LuaObject.pushValue(l,self.processTime);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_processTime(System.IntPtr l) {
		try {
			parts_processData self=(parts_processData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// processTime is an int, so checkType converts the Lua number before it is stored, and
			// no range check is applied.
			self.processTime=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_processCount(System.IntPtr l) {
		try {
			parts_processData self=(parts_processData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.processCount);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_processCount(System.IntPtr l) {
		try {
			parts_processData self=(parts_processData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// processCount is stored independently of processTime; the setter does not relate the
			// two.
			self.processCount=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_selfInput(System.IntPtr l) {
		try {
			parts_processData self=(parts_processData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.selfInput);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_selfInput(System.IntPtr l) {
		try {
			parts_processData self=(parts_processData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// selfInput is assigned directly from the converted Lua value.
			self.selfInput=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_output(System.IntPtr l) {
		try {
			parts_processData self=(parts_processData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.output);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_output(System.IntPtr l) {
		try {
			parts_processData self=(parts_processData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// output is replaced as a plain int, with no validation.
			self.output=v;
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
			parts_processData self=(parts_processData)SLua.LuaObject.checkSelf(l);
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
			parts_processData self=(parts_processData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// id is overwritten directly, and nothing here checks it for uniqueness.
			self.id=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		// The type table has to be opened before the member registrations below.
		SLua.LuaObject.getTypeTable(l,"parts_processData");
		SLua.LuaObject.addMember(l,Read);
		SLua.LuaObject.addMember(l,Write);
		// Each string here is the member name scripts use, such as p.processTime, and it is bound
		// to the accessor pair for that field.
		SLua.LuaObject.addMember(l,"processTime",get_processTime,set_processTime,true);
		SLua.LuaObject.addMember(l,"processCount",get_processCount,set_processCount,true);
		SLua.LuaObject.addMember(l,"selfInput",get_selfInput,set_selfInput,true);
		SLua.LuaObject.addMember(l,"output",get_output,set_output,true);
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		// This comes last and attaches the constructor and the DataBase base type after every
		// member is in place.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(parts_processData),typeof(DataBase));
	}
}
