/*
 * Exposes Pub_goodsData to Lua scripts through SLua. The reg method builds the type table, adds
 * the Read and Write methods and five integer properties, then creates the metatable with
 * constructor as the Lua-side factory and DataBase as the parent type. Each callback takes the C#
 * instance from stack slot 1 and any argument from slot 2, and returns how many values it pushed
 * back to Lua. Every callback turns a thrown exception into a Lua error carrying the exception
 * text.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_Pub_goodsData : LuaObject {
	public Lua_Pub_goodsData() {}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Pub_goodsData o=new Pub_goodsData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The error message is the exception's full ToString text, so it includes the C# stack
			// trace as well as the message.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			Pub_goodsData self=(Pub_goodsData)checkSelf(l);
			ReadData a1;
			checkType(l,2,out a1);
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
			Pub_goodsData self=(Pub_goodsData)checkSelf(l);
			WriteData a1;
			checkType(l,2,out a1);
			self.Write(a1);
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
			Pub_goodsData self=(Pub_goodsData)checkSelf(l);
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
			Pub_goodsData self=(Pub_goodsData)checkSelf(l);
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
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_limitVipLevel(IntPtr l) {
		try {
			Pub_goodsData self=(Pub_goodsData)checkSelf(l);
			pushValue(l,self.limitVipLevel);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_limitVipLevel(IntPtr l) {
		try {
			Pub_goodsData self=(Pub_goodsData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.limitVipLevel=v;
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
			Pub_goodsData self=(Pub_goodsData)checkSelf(l);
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
			Pub_goodsData self=(Pub_goodsData)checkSelf(l);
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
	static public int get_cupCount(IntPtr l) {
		try {
			Pub_goodsData self=(Pub_goodsData)checkSelf(l);
			pushValue(l,self.cupCount);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cupCount(IntPtr l) {
		try {
			Pub_goodsData self=(Pub_goodsData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.cupCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_cardId(IntPtr l) {
		try {
			Pub_goodsData self=(Pub_goodsData)checkSelf(l);
			pushValue(l,self.cardId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_cardId(IntPtr l) {
		try {
			Pub_goodsData self=(Pub_goodsData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.cardId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"Pub_goodsData");
		addMember(l,Read);
		addMember(l,Write);
		// Each property is registered under its Lua name together with its getter and setter pair.
		addMember(l,"id",get_id,set_id,true);
		addMember(l,"limitVipLevel",get_limitVipLevel,set_limitVipLevel,true);
		addMember(l,"outputId",get_outputId,set_outputId,true);
		addMember(l,"cupCount",get_cupCount,set_cupCount,true);
		addMember(l,"cardId",get_cardId,set_cardId,true);
		// Closes the registration that getTypeTable opened, so members are added between these two
		// calls; passing DataBase links Pub_goodsData to its base type's binding.
		createTypeMetatable(l,constructor, typeof(Pub_goodsData),typeof(DataBase));
	}
}
