/*
 * Binds C2008_CG_EQUIP_ADVANCED_6023 for Lua, exposing modelId, pos, itemId and itemModelIdList as
 * read/write instance members. Lua calls the matching static callback on each field access:
 * getters push the field and return 1, setters convert slot 2 to the field's type and return 0.
 * reg builds the type table in a fixed order and closes it with ProtocolBase as the parent. Any
 * exception is raised to the script as a Lua error.
 */
using System;
using LuaInterface;
using SLua;
public class Lua_C2008_CG_EQUIP_ADVANCED_6023 : LuaObject {
	/// <summary>
	/// Pushes a new message built with the parameterless constructor.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int constructor(IntPtr l) {
		try {
			C2008_CG_EQUIP_ADVANCED_6023 o;
			o=new C2008_CG_EQUIP_ADVANCED_6023();
			pushValue(l,o);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_modelId(IntPtr l) {
		try {
			// The cast fails when slot 1 holds an object of another type. Control then moves to
			// the Lua error in the catch block.
			C2008_CG_EQUIP_ADVANCED_6023 self=(C2008_CG_EQUIP_ADVANCED_6023)checkSelf(l);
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
			C2008_CG_EQUIP_ADVANCED_6023 self=(C2008_CG_EQUIP_ADVANCED_6023)checkSelf(l);
			System.Int32 v;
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
	static public int get_pos(IntPtr l) {
		try {
			C2008_CG_EQUIP_ADVANCED_6023 self=(C2008_CG_EQUIP_ADVANCED_6023)checkSelf(l);
			pushValue(l,self.pos);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_pos(IntPtr l) {
		try {
			C2008_CG_EQUIP_ADVANCED_6023 self=(C2008_CG_EQUIP_ADVANCED_6023)checkSelf(l);
			// pos is a Byte, so it can hold only 0..255. For example, msg.pos = 2 stores the byte
			// 2.
			System.Byte v;
			checkType(l,2,out v);
			self.pos=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_itemId(IntPtr l) {
		try {
			C2008_CG_EQUIP_ADVANCED_6023 self=(C2008_CG_EQUIP_ADVANCED_6023)checkSelf(l);
			pushValue(l,self.itemId);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_itemId(IntPtr l) {
		try {
			C2008_CG_EQUIP_ADVANCED_6023 self=(C2008_CG_EQUIP_ADVANCED_6023)checkSelf(l);
			System.Int32 v;
			// itemId is read as an Int32, the same width as modelId.
			checkType(l,2,out v);
			self.itemId=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int get_itemModelIdList(IntPtr l) {
		try {
			C2008_CG_EQUIP_ADVANCED_6023 self=(C2008_CG_EQUIP_ADVANCED_6023)checkSelf(l);
			pushValue(l,self.itemModelIdList);
			return 1;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static public int set_itemModelIdList(IntPtr l) {
		try {
			C2008_CG_EQUIP_ADVANCED_6023 self=(C2008_CG_EQUIP_ADVANCED_6023)checkSelf(l);
			// Converts slot 2 into a listItemModelId array and makes it the new value of
			// itemModelIdList.
			listItemModelId[] v;
			checkType(l,2,out v);
			self.itemModelIdList=v;
			return 0;
		}
		catch(Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}
	/// <summary>
	/// The four addMember calls fill the table that getTypeTable opens, and createTypeMetatable has
	/// to follow them.
	/// </summary>
	static public void reg(IntPtr l) {
		getTypeTable(l,"C2008_CG_EQUIP_ADVANCED_6023");
		addMember(l,"modelId",get_modelId,set_modelId,true);
		addMember(l,"pos",get_pos,set_pos,true);
		addMember(l,"itemId",get_itemId,set_itemId,true);
		addMember(l,"itemModelIdList",get_itemModelIdList,set_itemModelIdList,true);
		createTypeMetatable(l,constructor, typeof(C2008_CG_EQUIP_ADVANCED_6023),typeof(Net.Package.ProtocolBase));
	}
}
