/*
 * Exposes the C2004_GC_CHARGE network packet to Lua scripts through SLua, using the Lua state
 * pointer l that every callback receives. reg builds a Lua type table that maps each member name
 * to one of the static callbacks below. Getters take the packet instance from Lua stack slot 1 and
 * push one field. Setters read the new value from slot 2 and assign it. The constructor pushes a
 * new packet, and every callback turns a thrown exception into a Lua error, so reg must run on a
 * state before scripts can use these members.
 */
using System;
using UnityEngine;
using SLua;
using LuaInterface;
using Net.Package;
/// <summary>
/// Keeps no state of its own: every data value lives in the C2004_GC_CHARGE instance that Lua
/// passes in, and all bound members are static.
/// </summary>
public class Lua_C2004_GC_CHARGE : LuaObject {
    public Lua_C2004_GC_CHARGE() {
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int constructor(IntPtr l) {
        try {
            C2004_GC_CHARGE o;
            o=new C2004_GC_CHARGE();
                pushValue(l,o);
            return 1;
        }
        catch(Exception e) {
            // Reports the exception's full ToString text, stack trace included, as a Lua error, so
            // the failure reaches the calling script and does not escape through the native
            // callback boundary.
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_CmdKey(IntPtr l) {
        try {
            pushValue(l,(int)C2004_GC_CHARGE.CmdKey);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }

    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_status(IntPtr l) {
        try {
            // checkSelf returns the object at stack index 1, the value the field was accessed on.
            // If that object is some other type, the cast throws and the catch below turns it into
            // a Lua error instead of reading a wrong object.
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            pushValue(l,self.status);
            // Returns 1 because exactly one value, the Int16 status, was pushed for Lua to
            // receive.
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_status(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            System.Int16 v;
            // Slot 2 holds the assigned value. For msg.status = 3, Lua passes msg at index 1 and 3
            // at index 2; checkType reads 3 into v as an Int16, and status becomes 3.
            checkType(l,2,out v);
            self.status=v;
            // Returns 0 because an assignment gives no values back to Lua; every setter in this
            // class ends the same way.
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_skillId(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            pushValue(l,self.skillId);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_skillId(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            System.Int32 v;
            // skillId and currentSkillModelId are separate Int32 fields, and each setter writes
            // only its own, so a script that changes one must set the other itself if both should
            // move together.
            checkType(l,2,out v);
            self.skillId=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_currentSkillModelId(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            pushValue(l,self.currentSkillModelId);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_currentSkillModelId(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            self.currentSkillModelId=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_attack(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            pushValue(l,self.attack);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_attack(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            // attack is stored without any range check, so any value checkType accepts as an Int32
            // ends up in the packet, negatives and zero included.
            self.attack=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_attackBeginX(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            pushValue(l,self.attackBeginX);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_attackBeginX(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            System.Single v;
            // The attack and target coordinates are Single, so Lua numbers are narrowed to float
            // precision. For example, 0.1 is stored as the nearest float, and reading it back
            // yields about 0.100000001.
            checkType(l,2,out v);
            self.attackBeginX=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_attackBeginY(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            pushValue(l,self.attackBeginY);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_attackBeginY(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            System.Single v;
            checkType(l,2,out v);
            self.attackBeginY=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_attackEndX(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            pushValue(l,self.attackEndX);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_attackEndX(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            System.Single v;
            checkType(l,2,out v);
            // The begin and end points are set one coordinate at a time. A script moving an
            // endpoint needs two assignments, and between them the packet holds one new and one
            // old coordinate.
            self.attackEndX=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_attackEndY(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            pushValue(l,self.attackEndY);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_attackEndY(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            System.Single v;
            checkType(l,2,out v);
            self.attackEndY=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_target(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            pushValue(l,self.target);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_target(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            System.Int32 v;
            checkType(l,2,out v);
            // target is written on its own. Nothing here keeps it in step with targetBeginX
            // through targetEndY, so each of the five fields must be assigned separately from Lua.
            self.target=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_targetBeginX(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            pushValue(l,self.targetBeginX);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_targetBeginX(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            System.Single v;
            checkType(l,2,out v);
            self.targetBeginX=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_targetBeginY(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            pushValue(l,self.targetBeginY);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_targetBeginY(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            System.Single v;
            checkType(l,2,out v);
            self.targetBeginY=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_targetEndX(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            pushValue(l,self.targetEndX);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_targetEndX(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            System.Single v;
            checkType(l,2,out v);
            // Like the other coordinate setters, this narrows the Lua number to Single before
            // storing it in targetEndX.
            self.targetEndX=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_targetEndY(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            pushValue(l,self.targetEndY);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_targetEndY(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            System.Single v;
            checkType(l,2,out v);
            self.targetEndY=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int get_chargeHpList(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            // Pushes the field's array as the single result, so Lua sees the list that the packet
            // currently holds.
            pushValue(l,self.chargeHpList);
            return 1;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
    [MonoPInvokeCallback(typeof(LuaCSFunction))]
    public static int set_chargeHpList(IntPtr l) {
        try {
            C2004_GC_CHARGE self=(C2004_GC_CHARGE)checkSelf(l);
            listChargeHp[] v;
            // checkType converts the Lua value in slot 2 into a listChargeHp array. The field then
            // refers to that array as a whole, replacing the previous list rather than changing
            // its elements.
            checkType(l,2,out v);
            self.chargeHpList=v;
            return 0;
        }
        catch(Exception e) {
            LuaDLL.luaL_error(l, e.ToString());
            return 0;
        }
    }
	/// <summary>
	/// Publishes the Lua-visible type. getTypeTable opens the table named C2004_GC_CHARGE, each
	/// addMember binds a script-side name to its getter and setter, and createTypeMetatable
	/// completes it. Scripts use these string names, so a renamed C# field still needs its string
	/// updated here.
	/// </summary>
	public static void reg(IntPtr l) {
		getTypeTable(l,"C2004_GC_CHARGE");
		// A null setter makes CmdKey read-only from Lua, and false marks it as a member read
		// without an instance, matching a getter that never calls checkSelf.
		addMember(l,"CmdKey",get_CmdKey, null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"skillId",get_skillId,set_skillId,true);
		addMember(l,"currentSkillModelId",get_currentSkillModelId,set_currentSkillModelId,true);
		addMember(l,"attack",get_attack,set_attack,true);
		addMember(l,"attackBeginX",get_attackBeginX,set_attackBeginX,true);
		addMember(l,"attackBeginY",get_attackBeginY,set_attackBeginY,true);
		addMember(l,"attackEndX",get_attackEndX,set_attackEndX,true);
		addMember(l,"attackEndY",get_attackEndY,set_attackEndY,true);
		addMember(l,"target",get_target,set_target,true);
		addMember(l,"targetBeginX",get_targetBeginX,set_targetBeginX,true);
		addMember(l,"targetBeginY",get_targetBeginY,set_targetBeginY,true);
		addMember(l,"targetEndX",get_targetEndX,set_targetEndX,true);
		addMember(l,"targetEndY",get_targetEndY,set_targetEndY,true);
		addMember(l,"chargeHpList",get_chargeHpList,set_chargeHpList,true);
		// Comes last because it completes the table the addMember calls filled. constructor
		// handles Lua calls to the type, and ProtocolBase is given as the base type of
		// C2004_GC_CHARGE.
		createTypeMetatable(l,constructor, typeof(C2004_GC_CHARGE),typeof(Net.Package.ProtocolBase));
	}
}
