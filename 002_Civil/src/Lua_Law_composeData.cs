/*
 * Exposes Law_composeData to Lua scripts through SLua. Each static method is a Lua-callable
 * function: it pulls its receiver and arguments off the Lua stack, touches one member of the
 * object, and returns how many values it left on the stack for Lua. Every wrapper catches any
 * exception and turns it into a Lua error that carries the exception text, so a failure shows up
 * in the calling script instead of crossing the native boundary. reg must run for a Lua state to
 * build the type table that binds these functions to member names and to the constructor.
 */
using System;
using SLua;
public class Lua_Law_composeData : LuaObject {
	/// <summary>
	/// The attribute marks the method as a native callback so the Lua runtime can be handed it as a
	/// function pointer, which ahead-of-time compiled platforms need; every wrapper below carries
	/// it for the same reason.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			Law_composeData o;
			// Builds a fresh instance with default field values; pushValue hands it to Lua as
			// userdata, and the return of 1 tells Lua that one result is on the stack.
			o=new Law_composeData();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// Reports the exception, including the stack trace that ToString adds, as a Lua error;
			// the following return only satisfies the int signature.
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Read(IntPtr l) {
		try {
			// checkSelf reads stack slot 1, the object the method was called on with colon syntax;
			// the cast throws if another object type was passed, and the catch turns that into a
			// Lua error.
			Law_composeData self=(Law_composeData)checkSelf(l);
			ReadData a1;
			// Slot 2 must hold a ReadData or checkType fails before Read runs; Read gives nothing
			// back to Lua, hence the return of 0.
			checkType<ReadData>(l,2,out a1);
			self.Read(a1);
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int Write(IntPtr l) {
		try {
			Law_composeData self=(Law_composeData)checkSelf(l);
			WriteData a1;
			// Mirrors Read: slot 2 must be a WriteData, which the object's own Write receives, and
			// no result is left on the stack.
			checkType<WriteData>(l,2,out a1);
			self.Write(a1);
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_loseMax(IntPtr l) {
		try {
			Law_composeData self=(Law_composeData)checkSelf(l);
			// Getters take only the receiver and push one value, so each returns 1.
			pushValue(l,self.loseMax);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_loseMax(IntPtr l) {
		try {
			Law_composeData self=(Law_composeData)checkSelf(l);
			int v;
			// Setters read the new value from slot 2, after the receiver in slot 1; if the Lua
			// value cannot be read as an int, checkType fails before the assignment, so the field
			// keeps its old value.
			checkType(l,2,out v);
			self.loseMax=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_resolveCount(IntPtr l) {
		try {
			Law_composeData self=(Law_composeData)checkSelf(l);
			pushValue(l,self.resolveCount);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_resolveCount(IntPtr l) {
		try {
			Law_composeData self=(Law_composeData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			// No range check is made here, so any integer Lua supplies is stored as it is.
			self.resolveCount=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_loseMin(IntPtr l) {
		try {
			Law_composeData self=(Law_composeData)checkSelf(l);
			pushValue(l,self.loseMin);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_loseMin(IntPtr l) {
		try {
			Law_composeData self=(Law_composeData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.loseMin=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_runeType(IntPtr l) {
		try {
			Law_composeData self=(Law_composeData)checkSelf(l);
			pushValue(l,self.runeType);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_runeType(IntPtr l) {
		try {
			Law_composeData self=(Law_composeData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.runeType=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_consumeId(IntPtr l) {
		try {
			Law_composeData self=(Law_composeData)checkSelf(l);
			pushValue(l,self.consumeId);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_consumeId(IntPtr l) {
		try {
			Law_composeData self=(Law_composeData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.consumeId=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_probability(IntPtr l) {
		try {
			Law_composeData self=(Law_composeData)checkSelf(l);
			pushValue(l,self.probability);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_probability(IntPtr l) {
		try {
			Law_composeData self=(Law_composeData)checkSelf(l);
			string v;
			// Unlike the other fields, probability is a string, so the value in slot 2 is read
			// with the string overload of checkType rather than the int one.
			checkType(l,2,out v);
			self.probability=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_loseRatio(IntPtr l) {
		try {
			Law_composeData self=(Law_composeData)checkSelf(l);
			pushValue(l,self.loseRatio);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_loseRatio(IntPtr l) {
		try {
			Law_composeData self=(Law_composeData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.loseRatio=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_level(IntPtr l) {
		try {
			Law_composeData self=(Law_composeData)checkSelf(l);
			pushValue(l,self.level);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			Law_composeData self=(Law_composeData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.level=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(IntPtr l) {
		try {
			Law_composeData self=(Law_composeData)checkSelf(l);
			pushValue(l,self.id);
			return 1;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(IntPtr l) {
		try {
			Law_composeData self=(Law_composeData)checkSelf(l);
			int v;
			checkType(l,2,out v);
			self.id=v;
			return 0;
		}
		catch(Exception e) {
			LuaInterface.LuaDLL.luaL_error(l,e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		// Order matters: getTypeTable opens the table for the named type, the addMember calls fill
		// it, and createTypeMetatable finishes it.
		getTypeTable(l,"Law_composeData");
		// Read and Write are registered as methods under their own names; each property below
		// pairs its getter with its setter under the name Lua scripts use.
		addMember(l,Read);
		addMember(l,Write);
		addMember(l,"loseMax",get_loseMax,set_loseMax,true);
		addMember(l,"resolveCount",get_resolveCount,set_resolveCount,true);
		addMember(l,"loseMin",get_loseMin,set_loseMin,true);
		addMember(l,"runeType",get_runeType,set_runeType,true);
		addMember(l,"consumeId",get_consumeId,set_consumeId,true);
		addMember(l,"probability",get_probability,set_probability,true);
		addMember(l,"loseRatio",get_loseRatio,set_loseRatio,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"id",get_id,set_id,true);
		// Attaches constructor as the function Lua calls to create an instance, and names DataBase
		// as the parent type so members registered for DataBase are reachable from this type too.
		createTypeMetatable(l,constructor, typeof(Law_composeData),typeof(DataBase));
	}
}
