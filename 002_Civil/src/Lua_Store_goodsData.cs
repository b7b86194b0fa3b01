/*
 * Exposes Store_goodsData to Lua scripts through SLua. reg builds the type's Lua table: it
 * registers Read and Write as methods, nine fields as properties with a getter and a setter, a
 * constructor, and DataBase as the parent type. Every other method is a callback that Lua invokes
 * with the object at stack index 1 and any argument at index 2. Each one returns how many values
 * it left on the Lua stack. Any exception is reported back to the calling script as a Lua error
 * carrying the exception text.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_Store_goodsData : LuaObject {
	public Lua_Store_goodsData() {
	}
	/// <summary>
	/// MonoPInvokeCallback lets this static method be handed to native Lua as a callback under
	/// ahead-of-time compilation; every binding below carries it for the same reason.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l)
	{
		try{
			Store_goodsData o;
			o=new Store_goodsData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Store_goodsData self=(Store_goodsData)checkSelf(l);
			ReadData a1;
			checkType<ReadData>(l,2,out a1);
			self.Read(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Store_goodsData self=(Store_goodsData)checkSelf(l);
			WriteData a1;
			checkType<WriteData>(l,2,out a1);
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_consumeId(IntPtr l) {
		try {
			Store_goodsData self=(Store_goodsData)checkSelf(l);
			pushValue(l,self.consumeId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_consumeId(IntPtr l) {
		try {
			Store_goodsData self=(Store_goodsData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.consumeId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_limitLevel(IntPtr l) {
		try {
			Store_goodsData self=(Store_goodsData)checkSelf(l);
			pushValue(l,self.limitLevel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_limitLevel(IntPtr l) {
		try {
			Store_goodsData self=(Store_goodsData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.limitLevel=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_outputId(IntPtr l) {
		try {
			Store_goodsData self=(Store_goodsData)checkSelf(l);
			pushValue(l,self.outputId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_outputId(IntPtr l) {
		try {
			Store_goodsData self=(Store_goodsData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.outputId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_storeType(IntPtr l) {
		try {
			Store_goodsData self=(Store_goodsData)checkSelf(l);
			pushValue(l,self.storeType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_storeType(IntPtr l) {
		try {
			Store_goodsData self=(Store_goodsData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.storeType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_goodsType(IntPtr l) {
		try {
			Store_goodsData self=(Store_goodsData)checkSelf(l);
			pushValue(l,self.goodsType);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_goodsType(IntPtr l) {
		try {
			Store_goodsData self=(Store_goodsData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.goodsType=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_maxRankId(IntPtr l) {
		try {
			Store_goodsData self=(Store_goodsData)checkSelf(l);
			pushValue(l,self.maxRankId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_maxRankId(IntPtr l) {
		try {
			Store_goodsData self=(Store_goodsData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.maxRankId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_weight(IntPtr l) {
		try {
			Store_goodsData self=(Store_goodsData)checkSelf(l);
			pushValue(l,self.weight);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_weight(IntPtr l) {
		try {
			Store_goodsData self=(Store_goodsData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.weight=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_limitVipLv(IntPtr l) {
		try {
			Store_goodsData self=(Store_goodsData)checkSelf(l);
			pushValue(l,self.limitVipLv);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_limitVipLv(IntPtr l) {
		try {
			Store_goodsData self=(Store_goodsData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.limitVipLv=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			Store_goodsData self=(Store_goodsData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			Store_goodsData self=(Store_goodsData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// getTypeTable opens the table named Store_goodsData, each addMember attaches to it, and
	/// createTypeMetatable finishes it, so new members belong between those calls.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"Store_goodsData");
		addMember(l,Read);
		addMember(l,Write);
		// The string is the key Lua code uses, and renaming it breaks scripts that use the old
		// key. The trailing true registers it as an instance property.
		addMember(l,"consumeId",get_consumeId,set_consumeId,true);
		addMember(l,"limitLevel",get_limitLevel,set_limitLevel,true);
		addMember(l,"outputId",get_outputId,set_outputId,true);
		addMember(l,"storeType",get_storeType,set_storeType,true);
		addMember(l,"goodsType",get_goodsType,set_goodsType,true);
		addMember(l,"maxRankId",get_maxRankId,set_maxRankId,true);
		addMember(l,"weight",get_weight,set_weight,true);
		addMember(l,"limitVipLv",get_limitVipLv,set_limitVipLv,true);
		addMember(l,"id",get_id,set_id,true);
		// Binds constructor as the function Lua calls to create an object, and names DataBase as
		// the parent so lookups can reach DataBase's registered members.
		createTypeMetatable(l,constructor, typeof(Store_goodsData),typeof(DataBase));
	}
}
