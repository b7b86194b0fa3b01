/*
 * Lua binding for C2002_CG_MOVE_1001. It registers a constructor and get/set accessors for
 * visualId (Int32) and four Single coordinates: currentX, currentY, targetX and targetY. Unlike
 * the GC bindings, reg adds no CmdKey or status member for this type, so Lua sees only these five
 * fields. Each setter converts argument 2 to the field's type.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2002_CG_MOVE_1001 : LuaObject {
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2002_CG_MOVE_1001 o;
			o=new C2002_CG_MOVE_1001();
			// The script receives one new instance with default field values and sets the
			// coordinates afterwards through the setters below.
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_visualId(IntPtr l) {
		try {
			C2002_CG_MOVE_1001 self=(C2002_CG_MOVE_1001)checkSelf(l);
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
			C2002_CG_MOVE_1001 self=(C2002_CG_MOVE_1001)checkSelf(l);
			System.Int32 v;
			checkType(l,2,out v);
			// visualId is an Int32 and is stored as converted.
			self.visualId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_currentX(IntPtr l) {
		try {
			C2002_CG_MOVE_1001 self=(C2002_CG_MOVE_1001)checkSelf(l);
			// The Single value is pushed to Lua as a number, so the script sees the float's exact
			// value, such as 1.10000002384185791015625 for a stored 1.1f.
			pushValue(l,self.currentX);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_currentX(IntPtr l) {
		try {
			C2002_CG_MOVE_1001 self=(C2002_CG_MOVE_1001)checkSelf(l);
			System.Single v;
			// Lua numbers are narrowed to Single here; for example, 1.1 from Lua is stored as the
			// nearest float, 1.10000002384185791015625.
			checkType(l,2,out v);
			self.currentX=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_currentY(IntPtr l) {
		try {
			C2002_CG_MOVE_1001 self=(C2002_CG_MOVE_1001)checkSelf(l);
			pushValue(l,self.currentY);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_currentY(IntPtr l) {
		try {
			C2002_CG_MOVE_1001 self=(C2002_CG_MOVE_1001)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// currentY is narrowed to Single in the same way as currentX.
			self.currentY=v;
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
			C2002_CG_MOVE_1001 self=(C2002_CG_MOVE_1001)checkSelf(l);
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
			C2002_CG_MOVE_1001 self=(C2002_CG_MOVE_1001)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// targetX is assigned independently of currentX; the binding enforces no relation
			// between current and target points.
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
			C2002_CG_MOVE_1001 self=(C2002_CG_MOVE_1001)checkSelf(l);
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
			C2002_CG_MOVE_1001 self=(C2002_CG_MOVE_1001)checkSelf(l);
			System.Single v;
			checkType(l,2,out v);
			// targetY is narrowed to Single and stored, like the other coordinates.
			self.targetY=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2002_CG_MOVE_1001");
		// Every member here is an instance member with both accessors, and there is no static
		// member for this type.
		addMember(l,"visualId",get_visualId,set_visualId,true);
		addMember(l,"currentX",get_currentX,set_currentX,true);
		addMember(l,"currentY",get_currentY,set_currentY,true);
		addMember(l,"targetX",get_targetX,set_targetX,true);
		addMember(l,"targetY",get_targetY,set_targetY,true);
		createTypeMetatable(l,constructor, typeof(C2002_CG_MOVE_1001),typeof(Net.Package.ProtocolBase));
	}
}
