/*
 * Exposes C2047_GC_RECEIVE_PLANT objects to Lua scripts through SLua. reg fills a type table with
 * one static, read-only CmdKey getter and six instance properties. Each property's getter or
 * setter takes self from the Lua stack, casts it and copies one field out or in. reg then closes
 * the table into a metatable whose parent is Net.Package.ProtocolBase, and Lua builds new
 * instances through constructor. Every callback turns a thrown C# exception into a Lua error that
 * carries the exception text.
 */
using System;
using SLua;
using LuaInterface;
public class Lua_C2047_GC_RECEIVE_PLANT : LuaObject {
    public Lua_C2047_GC_RECEIVE_PLANT() {
    }
    /// <summary>
    /// MonoPInvokeCallback marks each static callback so ahead-of-time builds can hand it to native
    /// Lua as a LuaCSFunction.
    /// </summary>
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    static public int constructor(IntPtr l) {
        try {
            C2047_GC_RECEIVE_PLANT o;
            o = new C2047_GC_RECEIVE_PLANT();
            // Pushes the new object onto the Lua stack, and returning 1 tells Lua that one result
            // is waiting there.
            pushValue(l, o);
            return 1;
        }
        catch (Exception e) {
            // luaL_error raises a Lua error with the whole exception text, so a C# failure reaches
            // script code as an ordinary Lua error.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// CmdKey is read from the type itself, so this getter skips checkSelf and needs no
			// instance on the stack.
			pushValue(l, C2047_GC_RECEIVE_PLANT.CmdKey);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
        object o = null;
        try {
            // checkSelf takes the instance from stack slot 1. If that value is another type, the
            // cast throws InvalidCastException, and the catch turns it into a Lua error.
            o = checkSelf(l);
            C2047_GC_RECEIVE_PLANT v = (C2047_GC_RECEIVE_PLANT)o;
			pushValue(l, v.status);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
	    }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
        object o = null;
        try {
            o = checkSelf(l);
			C2047_GC_RECEIVE_PLANT v=(C2047_GC_RECEIVE_PLANT)o;
			short value;
			// The new value is argument 2, after self, and is read as a short to match the 16-bit
			// status field.
			checkType(l, 2, out value);
			v.status = value;
			// Setters return 0 because an assignment from Lua leaves no result on the stack.
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_landIndex(IntPtr l) {
        object o = null;
        try {
            o = checkSelf(l);
            C2047_GC_RECEIVE_PLANT v = (C2047_GC_RECEIVE_PLANT)o;
			pushValue(l, v.landIndex);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
	    }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_landIndex(IntPtr l) {
        object o = null;
        try {
            o = checkSelf(l);
			C2047_GC_RECEIVE_PLANT v=(C2047_GC_RECEIVE_PLANT)o;
			int value;
			checkType(l, 2, out value);
			v.landIndex = value;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_seedId(IntPtr l) {
        object o = null;
        try {
            o = checkSelf(l);
            C2047_GC_RECEIVE_PLANT v = (C2047_GC_RECEIVE_PLANT)o;
			pushValue(l, v.seedId);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
	    }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_seedId(IntPtr l) {
        object o = null;
        try {
            o = checkSelf(l);
			C2047_GC_RECEIVE_PLANT v=(C2047_GC_RECEIVE_PLANT)o;
			int value;
			checkType(l, 2, out value);
			v.seedId = value;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_receiveCount(IntPtr l) {
        object o = null;
        try {
            o = checkSelf(l);
            C2047_GC_RECEIVE_PLANT v = (C2047_GC_RECEIVE_PLANT)o;
			pushValue(l, v.receiveCount);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
	    }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_receiveCount(IntPtr l) {
        object o = null;
        try {
            o = checkSelf(l);
			C2047_GC_RECEIVE_PLANT v=(C2047_GC_RECEIVE_PLANT)o;
			int value;
			checkType(l, 2, out value);
			v.receiveCount = value;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_endTime(IntPtr l) {
        object o = null;
        try {
            o = checkSelf(l);
            C2047_GC_RECEIVE_PLANT v = (C2047_GC_RECEIVE_PLANT)o;
			pushValue(l, v.endTime);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
	    }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_endTime(IntPtr l) {
        object o = null;
        try {
            o = checkSelf(l);
			C2047_GC_RECEIVE_PLANT v=(C2047_GC_RECEIVE_PLANT)o;
			long value;
			// endTime is read as a 64-bit long, wider than the int fields around it.
			checkType(l, 2, out value);
			v.endTime = value;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_rewardCount(IntPtr l) {
        object o = null;
        try {
            o = checkSelf(l);
            C2047_GC_RECEIVE_PLANT v = (C2047_GC_RECEIVE_PLANT)o;
			pushValue(l, v.rewardCount);
			return 1;
		}
		catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
	    }
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_rewardCount(IntPtr l) {
        object o = null;
        try {
            o = checkSelf(l);
			C2047_GC_RECEIVE_PLANT v=(C2047_GC_RECEIVE_PLANT)o;
			int value;
			checkType(l, 2, out value);
			v.rewardCount = value;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// reg must run against a Lua state before scripts use this type. getTypeTable opens the table,
	/// the addMember calls fill it, and createTypeMetatable closes it, so the calls must stay in
	/// this order.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2047_GC_RECEIVE_PLANT");
		// The false flag makes CmdKey a static member, and the null setter makes it read-only from
		// Lua. The other members pass true, so they bind per instance with both accessors.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"landIndex",get_landIndex,set_landIndex,true);
		addMember(l,"seedId",get_seedId,set_seedId,true);
		addMember(l,"receiveCount",get_receiveCount,set_receiveCount,true);
		addMember(l,"endTime",get_endTime,set_endTime,true);
		addMember(l,"rewardCount",get_rewardCount,set_rewardCount,true);
		// Naming ProtocolBase as the parent lets Lua find inherited members through this type's
		// metatable.
		createTypeMetatable(l,constructor, typeof(C2047_GC_RECEIVE_PLANT),typeof(Net.Package.ProtocolBase));
	}
}
