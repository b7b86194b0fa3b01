/*
 * Binds listEvent to Lua, giving scripts a constructor and read-write access to eventId, modelId
 * and position. eventId and position are Int32 while modelId is Int16, so each setter converts the
 * incoming Lua value to its own field's type. reg ties the three names to their wrappers and sets
 * ProtocolBase as the base type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_listEvent : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			listEvent o;
			o=new listEvent();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_eventId(IntPtr l) {
		try {
			listEvent self=(listEvent)checkSelf(l);
			pushValue(l,self.eventId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_eventId(IntPtr l) {
		try {
			listEvent self=(listEvent)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.eventId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_modelId(IntPtr l) {
		try {
			listEvent self=(listEvent)checkSelf(l);
			pushValue(l,self.modelId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_modelId(IntPtr l) {
		try {
			listEvent self=(listEvent)checkSelf(l);
			// modelId here is Int16, narrower than the Int32 modelId in listEmail, so the same
			// member name takes a different C# type in each class.
			System.Int16 v;
			checkType(l,2,out v);
			self.modelId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_position(IntPtr l) {
		try {
			listEvent self=(listEvent)checkSelf(l);
			pushValue(l,self.position);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_position(IntPtr l) {
		try {
			listEvent self=(listEvent)checkSelf(l);
			System.Int32 v;
			// position is read as an Int32 from argument 2 and stored unchanged.
			checkType(l,2,out v);
			self.position=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"listEvent");
		addMember(l,"eventId",get_eventId,set_eventId,true);
		addMember(l,"modelId",get_modelId,set_modelId,true);
		addMember(l,"position",get_position,set_position,true);
		// constructor is passed in here, so the way to create the type is set up in the same call
		// that builds the members' metatable.
		createTypeMetatable(l,constructor, typeof(listEvent),typeof(Net.Package.ProtocolBase));
	}
}
