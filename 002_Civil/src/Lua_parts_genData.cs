/// <summary>
/// Binds parts_genData to Lua so scripts can create instances, call Read and Write, and get or set
/// its four int fields: genNum, selfId, partId and id. reg first opens the type table, then adds
/// the members, then finalises the table with the constructor and DataBase as base type. Every
/// callback gets its object from Lua stack slot 1, reads a value from slot 2 when it needs one, and
/// reports failures as Lua errors holding the exception text.
/// </summary>
public class Lua_parts_genData : SLua.LuaObject {
	public Lua_parts_genData() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			parts_genData o;
			o=new parts_genData();
			// A default parts_genData is pushed, and returning 1 gives it to the caller.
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
			// If the receiver is not a parts_genData, the cast throws and the catch raises a Lua
			// error.
			parts_genData self=(parts_genData)SLua.LuaObject.checkSelf(l);
			ReadData a1;
			SLua.LuaObject.checkType(l,2,out a1);
			// This delegates to parts_genData.Read with the ReadData taken from slot 2.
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
			parts_genData self=(parts_genData)SLua.LuaObject.checkSelf(l);
			WriteData a1;
			SLua.LuaObject.checkType(l,2,out a1);
			// Write produces nothing on the Lua side, so the callback returns 0.
			self.Write(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_genNum(System.IntPtr l) {
		try {
			parts_genData self=(parts_genData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.genNum);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_genNum(System.IntPtr l) {
		try {
			parts_genData self=(parts_genData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// The converted int is stored with no bounds check, so a zero or negative genNum goes
			// straight into the object.
			self.genNum=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_selfId(System.IntPtr l) {
		try {
			parts_genData self=(parts_genData)SLua.LuaObject.checkSelf(l);
			// selfId and id are distinct fields, each with its own accessor pair.
			SLua.LuaObject.pushValue(l,self.selfId);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_selfId(System.IntPtr l) {
		try {
			parts_genData self=(parts_genData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			self.selfId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_partId(System.IntPtr l) {
		try {
			parts_genData self=(parts_genData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.partId);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_partId(System.IntPtr l) {
		try {
			parts_genData self=(parts_genData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// partId is stored as given; this setter does not compare it with selfId.
			self.partId=v;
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
			parts_genData self=(parts_genData)SLua.LuaObject.checkSelf(l);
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
			parts_genData self=(parts_genData)SLua.LuaObject.checkSelf(l);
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
	static public void reg(System.IntPtr l) {
		// The type table is opened here so the addMember calls below have a target.
		SLua.LuaObject.getTypeTable(l,"parts_genData");
		SLua.LuaObject.addMember(l,Read);
		SLua.LuaObject.addMember(l,Write);
		SLua.LuaObject.addMember(l,"genNum",get_genNum,set_genNum,true);
		SLua.LuaObject.addMember(l,"selfId",get_selfId,set_selfId,true);
		SLua.LuaObject.addMember(l,"partId",get_partId,set_partId,true);
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		// This is the final step, which installs the constructor and the DataBase base type once
		// every member is added.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(parts_genData),typeof(DataBase));
	}
}
