/// <summary>
/// Exposes parts_mixData to Lua: a constructor, Read and Write, and getter/setter pairs for seven
/// int fields (mixNum, selfInput, mixId, outCount, output, itemCount and itemInput) plus id. reg
/// builds the parts_mixData type table in a fixed order: the table first, the members next, and the
/// metatable with constructor and DataBase base last. Each callback reads its target from Lua slot
/// 1 and any argument from slot 2. Getters and the constructor push one value and the rest push
/// none, and exceptions are raised as Lua errors.
/// </summary>
public class Lua_parts_mixData : SLua.LuaObject {
	/// <summary>
	/// Nothing below creates a wrapper instance; every binding member is static.
	/// </summary>
	public Lua_parts_mixData() {
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			parts_mixData o;
			o=new parts_mixData();
			// The one result is the new parts_mixData with default field values.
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
			// Any other receiver type fails this cast and ends in the catch, which raises a Lua
			// error with the exception text.
			parts_mixData self=(parts_mixData)SLua.LuaObject.checkSelf(l);
			ReadData a1;
			SLua.LuaObject.checkType(l,2,out a1);
			// All decoding lives in parts_mixData.Read.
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
			parts_mixData self=(parts_mixData)SLua.LuaObject.checkSelf(l);
			WriteData a1;
			SLua.LuaObject.checkType(l,2,out a1);
			// parts_mixData.Write receives the WriteData from slot 2, and no value is pushed back.
			self.Write(a1);
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mixNum(System.IntPtr l) {
		try {
			parts_mixData self=(parts_mixData)SLua.LuaObject.checkSelf(l);
			// Getters copy the int onto the stack, so changing that number in Lua does not reach
			// the object unless set_mixNum is called.
			SLua.LuaObject.pushValue(l,self.mixNum);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mixNum(System.IntPtr l) {
		try {
			parts_mixData self=(parts_mixData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// mixNum accepts any int, and this setter enforces no minimum.
			self.mixNum=v;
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
			parts_mixData self=(parts_mixData)SLua.LuaObject.checkSelf(l);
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
			parts_mixData self=(parts_mixData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// This selfInput is separate from the field of the same name on parts_processData,
			// because each type binds its own.
			self.selfInput=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_mixId(System.IntPtr l) {
		try {
			parts_mixData self=(parts_mixData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.mixId);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_mixId(System.IntPtr l) {
		try {
			parts_mixData self=(parts_mixData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// mixId is written directly, with no lookup against other records.
			self.mixId=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_outCount(System.IntPtr l) {
		try {
			parts_mixData self=(parts_mixData)SLua.LuaObject.checkSelf(l);
			// outCount and output are two different fields, so reading one says nothing about the
			// other.
			SLua.LuaObject.pushValue(l,self.outCount);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_outCount(System.IntPtr l) {
		try {
			parts_mixData self=(parts_mixData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// outCount is converted from the Lua number and stored without a range check.
			self.outCount=v;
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
			parts_mixData self=(parts_mixData)SLua.LuaObject.checkSelf(l);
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
			parts_mixData self=(parts_mixData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// Replacing output leaves outCount unchanged, and the reverse is also true.
			self.output=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_itemCount(System.IntPtr l) {
		try {
			parts_mixData self=(parts_mixData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.itemCount);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_itemCount(System.IntPtr l) {
		try {
			parts_mixData self=(parts_mixData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// itemCount and itemInput are independent fields, so setting one leaves the other as
			// it was.
			self.itemCount=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_itemInput(System.IntPtr l) {
		try {
			parts_mixData self=(parts_mixData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l,self.itemInput);
			return 1;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_itemInput(System.IntPtr l) {
		try {
			parts_mixData self=(parts_mixData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// itemInput is stored from the converted Lua number, like the other int fields.
			self.itemInput=v;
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
			parts_mixData self=(parts_mixData)SLua.LuaObject.checkSelf(l);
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
			parts_mixData self=(parts_mixData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l,2,out v);
			// id is overwritten directly; nothing here checks it for duplicates.
			self.id=v;
			return 0;
		}
		catch(System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(System.IntPtr l) {
		// This opens the parts_mixData type table, which has to exist before members are added.
		SLua.LuaObject.getTypeTable(l,"parts_mixData");
		SLua.LuaObject.addMember(l,Read);
		SLua.LuaObject.addMember(l,Write);
		// Member names are the strings scripts use, such as m.mixNum, and each is bound to the
		// matching accessor pair above.
		SLua.LuaObject.addMember(l,"mixNum",get_mixNum,set_mixNum,true);
		SLua.LuaObject.addMember(l,"selfInput",get_selfInput,set_selfInput,true);
		SLua.LuaObject.addMember(l,"mixId",get_mixId,set_mixId,true);
		SLua.LuaObject.addMember(l,"outCount",get_outCount,set_outCount,true);
		SLua.LuaObject.addMember(l,"output",get_output,set_output,true);
		SLua.LuaObject.addMember(l,"itemCount",get_itemCount,set_itemCount,true);
		SLua.LuaObject.addMember(l,"itemInput",get_itemInput,set_itemInput,true);
		SLua.LuaObject.addMember(l,"id",get_id,set_id,true);
		// This runs after every member is added and attaches the constructor and the DataBase base
		// type.
		SLua.LuaObject.createTypeMetatable(l,constructor, typeof(parts_mixData),typeof(DataBase));
	}
}
