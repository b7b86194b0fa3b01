/*
 * Lua binding for C2002_GC_ADD_TROOP. Lua gets a constructor, a read-only static CmdKey, and
 * get/set accessors for 16 instance fields. These are status (Int16); visualId, controlId,
 * troopBaseId, hp, level, quality, callId and callSkillId (Int32); x, y, targetX and targetY
 * (Single); d (Byte); moveTime (Int64); and the arrays troopAttrList and buffList. Every callback
 * takes the Lua state handle and returns the number of values it pushed: 1 for the constructor and
 * getters, 0 for setters. Exceptions are reported to Lua as errors. reg registers all the members
 * in one pass and makes Net.Package.ProtocolBase the parent type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2002_GC_ADD_TROOP : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP o;
			o=new C2002_GC_ADD_TROOP();
			// A single new instance is pushed, and the script fills its fields through the
			// setters.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			// The exception text becomes the Lua error message, so the script can see why
			// construction failed.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// CmdKey belongs to the class, not to an instance, so no self argument is read.
			pushValue(l,C2002_GC_ADD_TROOP.CmdKey);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			// The instance is taken from stack slot 1; the cast fails for an object of any other
			// type, and the catch block turns that into a Lua error.
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			System.Int16 v;
			// Lua passes the new value as argument 2, after the instance in slot 1.
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_visualId(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			pushValue(l,self.visualId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_visualId(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// visualId is assigned as given; the binding does not check it against any other
			// object.
			self.visualId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_controlId(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			pushValue(l,self.controlId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_controlId(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// controlId is stored separately from visualId, and the two are not compared.
			self.controlId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_troopBaseId(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			pushValue(l,self.troopBaseId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_troopBaseId(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// troopBaseId is stored as given; the binding does not look it up.
			self.troopBaseId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_x(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			pushValue(l,self.x);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_x(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			System.Single v;
			// x is narrowed from a Lua number to Single; for example, 0.1 is stored as
			// 0.100000001490116119384765625.
			checkType(l,2,out v);
			self.x=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_y(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			pushValue(l,self.y);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_y(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// y gets the same Single narrowing as x.
			self.y=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_targetX(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			pushValue(l,self.targetX);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_targetX(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// targetX is independent of x; nothing here requires the two to differ or to match.
			self.targetX=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_targetY(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			pushValue(l,self.targetY);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_targetY(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// targetY is narrowed to Single and stored without any check against y.
			self.targetY=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_d(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			pushValue(l,self.d);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_d(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			System.Byte v;
			// d is a Byte, so the Lua value is converted to that type by checkType before
			// assignment.
			checkType(l,2,out v);
			self.d=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_moveTime(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			pushValue(l,self.moveTime);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_moveTime(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			System.Int64 v;
			checkType(l,2,out v);
			// moveTime is held as Int64 and stored unchanged after conversion.
			self.moveTime=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_hp(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			pushValue(l,self.hp);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_hp(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// hp is a plain Int32 with no floor or ceiling applied here.
			self.hp=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_troopAttrList(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			// The stored troopAttrList array is pushed as it currently stands.
			pushValue(l,self.troopAttrList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_troopAttrList(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			listTroopAttrs[] v;
			// troopAttrList is replaced by the array built from argument 2, not merged with the
			// previous contents.
			checkType(l,2,out v);
			self.troopAttrList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_buffList(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			pushValue(l,self.buffList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_buffList(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			listBuff[] v;
			// buffList is replaced in the same whole-array way as troopAttrList.
			checkType(l,2,out v);
			self.buffList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_level(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			pushValue(l,self.level);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_level(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// level is an Int32 assigned directly, with no range applied.
			self.level=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_quality(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			pushValue(l,self.quality);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_quality(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// quality is an Int32 and is accepted as converted.
			self.quality=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_callId(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			pushValue(l,self.callId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_callId(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// callId is stored as given; the binding does not relate it to callSkillId.
			self.callId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_callSkillId(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			pushValue(l,self.callSkillId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_callSkillId(IntPtr l) {
		try {
			C2002_GC_ADD_TROOP self=(C2002_GC_ADD_TROOP)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// callSkillId is assigned independently of callId.
			self.callSkillId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2002_GC_ADD_TROOP");
		// CmdKey is the only static member and the only one without a setter; every entry after it
		// passes true and registers both accessors.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"visualId",get_visualId,set_visualId,true);
		addMember(l,"controlId",get_controlId,set_controlId,true);
		addMember(l,"troopBaseId",get_troopBaseId,set_troopBaseId,true);
		addMember(l,"x",get_x,set_x,true);
		addMember(l,"y",get_y,set_y,true);
		addMember(l,"targetX",get_targetX,set_targetX,true);
		addMember(l,"targetY",get_targetY,set_targetY,true);
		addMember(l,"d",get_d,set_d,true);
		addMember(l,"moveTime",get_moveTime,set_moveTime,true);
		addMember(l,"hp",get_hp,set_hp,true);
		addMember(l,"troopAttrList",get_troopAttrList,set_troopAttrList,true);
		addMember(l,"buffList",get_buffList,set_buffList,true);
		addMember(l,"level",get_level,set_level,true);
		addMember(l,"quality",get_quality,set_quality,true);
		addMember(l,"callId",get_callId,set_callId,true);
		addMember(l,"callSkillId",get_callSkillId,set_callSkillId,true);
		// Registration ends here, linking the type's constructor and its ProtocolBase parent after
		// all 17 members are in the table.
		createTypeMetatable(l,constructor, typeof(C2002_GC_ADD_TROOP),typeof(Net.Package.ProtocolBase));
	}
}
