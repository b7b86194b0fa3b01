/// <summary>
/// Binds RelicData for Lua via SLua. reg opens a type table named RelicData and adds Read and Write
/// as instance methods. It then adds fourteen fields as get/set members and closes the table with a
/// metatable whose constructor is the parameterless constructor callback and whose base is
/// DataBase. Every callback that works on an object takes it from stack slot 1 through checkSelf
/// and reads a value from slot 2 when it needs one. It returns the number of values it pushed: 1
/// for the constructor and getters, 0 for Read, Write and setters. Exceptions in any callback are
/// caught and reported to Lua as errors through luaL_error.
/// </summary>
public class Lua_RelicData : SLua.LuaObject {
	public Lua_RelicData() {}

	/// <summary>
	/// Builds a RelicData with its parameterless constructor and leaves it on the stack as the
	/// single result. No stack arguments are read here, so values Lua passes to the constructor are
	/// not used.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int constructor(System.IntPtr l) {
		try {
			RelicData o = new RelicData();
			SLua.LuaObject.pushValue(l, o);
			return 1;
		} catch (System.Exception e) {
			// The message is e.ToString(), so Lua sees the exception type, message and stack trace
			// together.
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Hands the ReadData at slot 2 to the instance's Read. The binding pushes nothing itself and
	/// returns 0.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Read(System.IntPtr l) {
		try {
			// If slot 1 is not a RelicData, the explicit cast throws InvalidCastException and the
			// catch reports it to Lua.
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			ReadData a1;
			// A Lua call written obj:Read(r) puts obj at slot 1 and r at slot 2, which is why the
			// argument is read from index 2.
			SLua.LuaObject.checkType<ReadData>(l, 2, out a1);
			self.Read(a1);
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Same shape as Read but with WriteData, calling the instance's Write; it also returns 0
	/// values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int Write(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			WriteData a1;
			SLua.LuaObject.checkType<WriteData>(l, 2, out a1);
			self.Write(a1);
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// xyId is held as a string, unlike iconId, id, level, cityGroupId, roleId and missionId, which
	/// are ints, so Lua receives a string from this getter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_xyId(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.xyId);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// String setter: slot 2 is read into a string local and then assigned; for obj.xyId = "5" the
	/// value "5" sits at slot 2.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_xyId(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.xyId = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_iconId(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.iconId);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Int setter: slot 2 is read into an int local first, so the field is assigned only after that
	/// read has returned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_iconId(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.iconId = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// __title and title are bound as two independent members with their own getter and setter, as
	/// are __info and info further down.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get___title(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.__title);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set___title(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.__title = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_id(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.id);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_id(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.id = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Follows the common getter shape: fetch self, push the int field, return 1 so Lua gets
	/// exactly one value.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_level(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.level);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_level(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.level = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_cityGroupId(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.cityGroupId);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// cityGroupId uses the same int setter shape as iconId and level.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_cityGroupId(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.cityGroupId = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_roleId(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.roleId);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_roleId(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.roleId = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// bubbleIcon is a string field, so its getter pushes a Lua string.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_bubbleIcon(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.bubbleIcon);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_bubbleIcon(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.bubbleIcon = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get___info(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.__info);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set___info(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.__info = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// bubbleScale is bound as a string, not a number, so Lua reads it back as a string such as
	/// "1.5" rather than the number 1.5.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_bubbleScale(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.bubbleScale);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// The string overload of checkType is used here because the field is a string, matching the
	/// getter above.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_bubbleScale(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.bubbleScale = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// proportion is likewise bound as a string, so any numeric use on the Lua side works with
	/// string values.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_proportion(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.proportion);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_proportion(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.proportion = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// missionId is an int, read and written the same way as id and roleId.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_missionId(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.missionId);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_missionId(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			int v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.missionId = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// title is a separate member from __title, so reading one never goes through the other's
	/// getter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_title(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.title);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_title(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.title = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int get_info(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			SLua.LuaObject.pushValue(l, self.info);
			return 1;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static public int set_info(System.IntPtr l) {
		try {
			RelicData self = (RelicData)SLua.LuaObject.checkSelf(l);
			string v;
			SLua.LuaObject.checkType(l, 2, out v);
			self.info = v;
			return 0;
		} catch (System.Exception e) {
			LuaInterface.LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Registration runs in a fixed order: getTypeTable opens the RelicData table, each addMember
	/// adds an entry to it, and createTypeMetatable ends the sequence. A new member must therefore
	/// be added before that last call.
	/// </summary>
	static public void reg(System.IntPtr l) {
		SLua.LuaObject.getTypeTable(l, "RelicData");
		// Read and Write are added by delegate alone, without an explicit name string.
		SLua.LuaObject.addMember(l, Read);
		SLua.LuaObject.addMember(l, Write);
		// Each string is the exact key Lua scripts use and matches the C# field name. The trailing
		// true marks the member as belonging to instances rather than to the type.
		SLua.LuaObject.addMember(l, "xyId", get_xyId, set_xyId, true);
		SLua.LuaObject.addMember(l, "iconId", get_iconId, set_iconId, true);
		SLua.LuaObject.addMember(l, "__title", get___title, set___title, true);
		SLua.LuaObject.addMember(l, "id", get_id, set_id, true);
		SLua.LuaObject.addMember(l, "level", get_level, set_level, true);
		SLua.LuaObject.addMember(l, "cityGroupId", get_cityGroupId, set_cityGroupId, true);
		SLua.LuaObject.addMember(l, "roleId", get_roleId, set_roleId, true);
		SLua.LuaObject.addMember(l, "bubbleIcon", get_bubbleIcon, set_bubbleIcon, true);
		SLua.LuaObject.addMember(l, "__info", get___info, set___info, true);
		SLua.LuaObject.addMember(l, "bubbleScale", get_bubbleScale, set_bubbleScale, true);
		SLua.LuaObject.addMember(l, "proportion", get_proportion, set_proportion, true);
		SLua.LuaObject.addMember(l, "missionId", get_missionId, set_missionId, true);
		SLua.LuaObject.addMember(l, "title", get_title, set_title, true);
		SLua.LuaObject.addMember(l, "info", get_info, set_info, true);
		// Passing DataBase as parent means members bound for DataBase also resolve on RelicData
		// objects from Lua. constructor is what Lua calls to create one.
		SLua.LuaObject.createTypeMetatable(l, constructor, typeof(RelicData), typeof(DataBase));
	}
}
