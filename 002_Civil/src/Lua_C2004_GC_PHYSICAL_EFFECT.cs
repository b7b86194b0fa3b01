/*
 * Makes the C2004_GC_PHYSICAL_EFFECT packet usable from Lua scripts through SLua. The packet
 * carries an attacker id, a target id, a skill id, a hit_crit_block byte and a deduct_hp value,
 * plus the status and fixed command key that every packet wrapper here exposes. Lua constructs an
 * object through constructor and reaches each field through a getter that pushes it and a setter
 * that reads the new value from stack slot 2. Each callback returns the number of values it
 * pushed: 1 for getters and the constructor, 0 for setters. reg must run before Lua can use the
 * type, since it builds the table these callbacks hang from.
 */
using SLua;
using LuaInterface;
using System;
using Net.Package;

// C2004_GC_PHYSICAL_EFFECT 
public class Lua_C2004_GC_PHYSICAL_EFFECT : LuaObject {
	public Lua_C2004_GC_PHYSICAL_EFFECT () {}
	//构造体
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		// The new packet starts with the field values its own constructor sets, and pushValue
		// hands it to Lua as the single result.
		try {
			C2004_GC_PHYSICAL_EFFECT obj=new C2004_GC_PHYSICAL_EFFECT();
			pushValue(l,obj);
			return 1;
		}
		catch(Exception e) {
			// The exception text becomes the Lua error message, so script code sees the C# cause
			// instead of a silent failure.
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	//C2004_GC_PHYSICAL_EFFECT->CmdKey
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_CmdKey(IntPtr l) {
		try {
			// Fixed command key, the same for every instance; it differs from the keys of the
			// other packet wrappers.
			pushValue(l,20041035);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	//C2004_GC_PHYSICAL_EFFECT->status
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_status(IntPtr l) {
		try {
			C2004_GC_PHYSICAL_EFFECT self=(C2004_GC_PHYSICAL_EFFECT)checkSelf(l);
			pushValue(l,self.status);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_status(IntPtr l) {
		try {
			C2004_GC_PHYSICAL_EFFECT self=(C2004_GC_PHYSICAL_EFFECT)checkSelf(l);
			// Each setter declares a local of the field's exact type, so checkType converts the
			// Lua value to that width before assignment.
			System.Int16 v;
			checkType(l,2,out v);
			self.status=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	//C2004_GC_PHYSICAL_EFFECT->attack_id
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_attack_id(IntPtr l) {
		try {
			C2004_GC_PHYSICAL_EFFECT self=(C2004_GC_PHYSICAL_EFFECT)checkSelf(l);
			pushValue(l,self.attack_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_attack_id(IntPtr l) {
		try {
			C2004_GC_PHYSICAL_EFFECT self=(C2004_GC_PHYSICAL_EFFECT)checkSelf(l);
			System.Int32 v;
			// attack_id, target_id and skill_id are all read as Int32 from stack slot 2.
			checkType(l,2,out v);
			self.attack_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	//C2004_GC_PHYSICAL_EFFECT->target_id
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_target_id(IntPtr l) {
		try {
			C2004_GC_PHYSICAL_EFFECT self=(C2004_GC_PHYSICAL_EFFECT)checkSelf(l);
			pushValue(l,self.target_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_target_id(IntPtr l) {
		try {
			C2004_GC_PHYSICAL_EFFECT self=(C2004_GC_PHYSICAL_EFFECT)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.target_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	//C2004_GC_PHYSICAL_EFFECT->skill_id
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_skill_id(IntPtr l) {
		try {
			C2004_GC_PHYSICAL_EFFECT self=(C2004_GC_PHYSICAL_EFFECT)checkSelf(l);
			pushValue(l,self.skill_id);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_skill_id(IntPtr l) {
		try {
			C2004_GC_PHYSICAL_EFFECT self=(C2004_GC_PHYSICAL_EFFECT)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			self.skill_id=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	//C2004_GC_PHYSICAL_EFFECT->hit_crit_block
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_hit_crit_block(IntPtr l) {
		try {
			C2004_GC_PHYSICAL_EFFECT self=(C2004_GC_PHYSICAL_EFFECT)checkSelf(l);
			pushValue(l,self.hit_crit_block);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_hit_crit_block(IntPtr l) {
		try {
			C2004_GC_PHYSICAL_EFFECT self=(C2004_GC_PHYSICAL_EFFECT)checkSelf(l);
			System.Byte v;
			// hit_crit_block is read as a single Byte, the narrowest field on this packet.
			checkType(l,2,out v);
			self.hit_crit_block=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	//C2004_GC_PHYSICAL_EFFECT->deduct_hp
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int get_deduct_hp(IntPtr l) {
		try {
			C2004_GC_PHYSICAL_EFFECT self=(C2004_GC_PHYSICAL_EFFECT)checkSelf(l);
			pushValue(l,self.deduct_hp);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static public int set_deduct_hp(IntPtr l) {
		try {
			C2004_GC_PHYSICAL_EFFECT self=(C2004_GC_PHYSICAL_EFFECT)checkSelf(l);
			System.Int16 v;
			// deduct_hp is read as Int16, the same width as status.
			checkType(l,2,out v);
			self.deduct_hp=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2004_GC_PHYSICAL_EFFECT");
		// CmdKey is registered read-only with the flag false, while the six fields after it each
		// get a getter, a setter and the flag true.
		addMember(l,"CmdKey",get_CmdKey,null,false);
		addMember(l,"status",get_status,set_status,true);
		addMember(l,"attack_id",get_attack_id,set_attack_id,true);
		addMember(l,"target_id",get_target_id,set_target_id,true);
		addMember(l,"skill_id",get_skill_id,set_skill_id,true);
		addMember(l,"hit_crit_block",get_hit_crit_block,set_hit_crit_block,true);
		addMember(l,"deduct_hp",get_deduct_hp,set_deduct_hp,true);
		// ProtocolBase is passed as the base type, so this packet's Lua type is tied to that base
		// in its metatable.
		createTypeMetatable(l,constructor, typeof(C2004_GC_PHYSICAL_EFFECT),typeof(ProtocolBase));
	}
}
