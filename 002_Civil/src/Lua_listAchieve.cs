/*
 * Binds the listAchieve packet type for Lua scripts via SLua, covering five fields:
 * achieveModelId, currentNum and reachNum as 32-bit integers, and isNew and getState as bytes. reg
 * opens the Lua type table, attaches one getter and one setter per field, then creates the
 * metatable with the constructor and ProtocolBase as the base type. A Lua read of a field calls
 * its get_ callback and a write calls its set_ callback, and both first take the object at stack
 * position 1 through checkSelf.
 */
using System;
using SLua;
using LuaInterface;
using Net.Package;
public class Lua_listAchieve : LuaObject {
	public Lua_listAchieve() {
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			// The object is built with the parameterless constructor and takes no field values
			// from Lua, so scripts fill the fields afterwards through the setters.
			listAchieve o=new listAchieve();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_achieveModelId(IntPtr l) {
		try {
			listAchieve self=(listAchieve)checkSelf(l);
			pushValue(l,self.achieveModelId);
			return 1;
		}
		catch(Exception e) {
			// If the object at position 1 is not a listAchieve, the cast throws, and this catch
			// reports it to Lua as an error with the exception text.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_achieveModelId(IntPtr l) {
		try {
			listAchieve self=(listAchieve)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.achieveModelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_isNew(IntPtr l) {
		try {
			listAchieve self=(listAchieve)checkSelf(l);
			pushValue(l,self.isNew);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_isNew(IntPtr l) {
		try {
			listAchieve self=(listAchieve)checkSelf(l);
			System.Byte v;
			// isNew is declared as System.Byte, so the Lua value is read into that type before
			// assignment.
			checkType(l,2,out v);
			self.isNew=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_currentNum(IntPtr l) {
		try {
			listAchieve self=(listAchieve)checkSelf(l);
			pushValue(l,self.currentNum);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_currentNum(IntPtr l) {
		try {
			listAchieve self=(listAchieve)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.currentNum=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_reachNum(IntPtr l) {
		try {
			listAchieve self=(listAchieve)checkSelf(l);
			pushValue(l,self.reachNum);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_reachNum(IntPtr l) {
		try {
			listAchieve self=(listAchieve)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.reachNum=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_getState(IntPtr l) {
		try {
			listAchieve self=(listAchieve)checkSelf(l);
			pushValue(l,self.getState);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_getState(IntPtr l) {
		try {
			listAchieve self=(listAchieve)checkSelf(l);
			System.Byte v;
			checkType(l,2,out v);
			self.getState=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listAchieve");
		// The final true registers the member for instances, so Lua reaches it on a listAchieve
		// object rather than on the type table.
		addMember(l,"achieveModelId",get_achieveModelId,set_achieveModelId,true);
		addMember(l,"isNew",get_isNew,set_isNew,true);
		addMember(l,"currentNum",get_currentNum,set_currentNum,true);
		addMember(l,"reachNum",get_reachNum,set_reachNum,true);
		addMember(l,"getState",get_getState,set_getState,true);
		createTypeMetatable(l,constructor, typeof(listAchieve),typeof(ProtocolBase));
	}
}
