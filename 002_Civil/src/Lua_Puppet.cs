/*
 * Exposes the Puppet class to Lua scripts through SLua: each public static int method here is a
 * native callback that reads its arguments off the Lua stack, calls the matching Puppet member,
 * and pushes any result back. Instance callbacks find the target Puppet in stack slot 1 through
 * checkSelf and read further arguments from slot 2 upward. Property getters and setters follow the
 * same pattern with a single value. reg fills the "Puppet" type table with these callbacks, marks
 * which properties are writable, and finally links the table to Puppet and its BlockObj parent.
 * Each callback catches any C# exception and raises it in Lua as an error carrying the exception
 * text, so script-side failures surface in Lua rather than as unhandled C# exceptions.
 */
using System;
using System.Collections.Generic;
using Civil.Const;
using Evrerix.Entity;
using LuaInterface;
using UnityEngine;
using SLua;
using Object = UnityEngine.Object;

/// <summary>
/// Holds only static callbacks; the stack helpers used throughout (checkSelf, checkType, checkEnum,
/// matchType, pushValue, pushEnum, addMember, getTypeTable, createTypeMetatable) are not declared
/// here and come from the LuaObject base hierarchy.
/// </summary>
public class Lua_Puppet : LuaObject {
	/// <summary>
	/// The instance constructor does nothing; Lua reaches this type only through the static members
	/// registered in reg, so no instance of the binding itself holds state.
	/// </summary>
	public Lua_Puppet() {
	}

	/// <summary>
	/// MonoPInvokeCallback marks each callback so AOT builds such as IL2CPP can hand it to native
	/// Lua as a LuaCSFunction; dropping the attribute from any of them can break that callback on
	/// such platforms. This one builds a new Puppet from a GameObject in slot 2 and an EntityVO in
	/// slot 3; slot 1 is never read, so the two values follow whatever the call is made on.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int constructor(IntPtr l) {
		// Any exception from argument conversion or from the Puppet constructor lands in the catch
		// below instead of escaping into the native Lua caller.
		try {
			Puppet o;
			GameObject a1;
			checkType<GameObject>(l, 2, out a1);
			EntityVO a2;
			checkType<EntityVO>(l, 3, out a2);
			// The new Puppet is handed to Lua by pushValue; from then on scripts call its members
			// through the table built in reg.
			o = new Puppet(a1, a2);
			pushValue(l, o);
			// The return value tells Lua how many results were pushed: 1 here for the new object,
			// 0 in callbacks that only act.
			return 1;
		} catch (Exception e) {
			// luaL_error raises a Lua error whose message is the full exception text, stack trace
			// included, so a script sees which C# call failed and why.
			LuaDLL.luaL_error(l, e.ToString());
			// This return only satisfies C#'s rule that every path returns an int; the error
			// raised above already ends the Lua call.
			return 0;
		}
	}

	/// <summary>
	/// Forwards the boolean in slot 2 to Puppet.Dispose. Conversion happens before the call, so if
	/// checkType fails the puppet is left undisposed and Lua receives an error.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Dispose(IntPtr l) {
		try {
			// checkSelf returns the slot-1 value as object; the explicit cast throws
			// InvalidCastException if it is some other type, and a null result would throw
			// NullReferenceException at the call below, both reported through the catch.
			Puppet self = (Puppet)checkSelf(l);
			System.Boolean a1;
			checkType(l, 2, out a1);
			self.Dispose(a1);
			// Zero results: Lua receives nothing back from Dispose.
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// ShowHp and HidHp take nothing beyond the puppet itself and push nothing, so a Lua call such
	/// as p:ShowHp() maps one-to-one onto the C# method.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ShowHp(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			self.ShowHp();
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Counterpart of ShowHp, with the same no-argument, no-result shape.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int HidHp(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			self.HidHp();
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Pushes Puppet.Update's boolean result unchanged; because the type is System.Boolean, scripts
	/// always get true or false, never nil.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Update(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Boolean o;
			o = self.Update();
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Reads a Quaternion from slot 2 and applies it with Puppet.SetRotation. The struct is a
	/// converted value, so later changes to the Lua-side value do not affect the puppet.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetRotation(IntPtr l) {
		// Declaring self and the struct argument before the try does not change behaviour; the
		// catch never reads them.
		Puppet self = null;
		Quaternion a1;
		try {
			self = (Puppet)checkSelf(l);
			checkType(l, 2, out a1);
			self.SetRotation(a1);
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Takes a Vector3 in slot 2 and a float in slot 3, so p:Rotate(v, 90) puts p at 1, v at 2 and
	/// 90 at 3, and Puppet.Rotate(v, 90f) is called.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Rotate(IntPtr l) {
		Puppet self = null;
		Vector3 a1;
		try {
			self = (Puppet)checkSelf(l);
			checkType(l, 2, out a1);
			System.Single a2;
			checkType(l, 3, out a2);
			self.Rotate(a1, a2);
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// The Int32 in slot 2 is passed unchanged to RemoveEnemy with no range check in this wrapper.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int RemoveEnemy(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Int32 a1;
			checkType(l, 2, out a1);
			self.RemoveEnemy(a1);
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// stealthOn and stealthOff are separate argument-free calls, so Lua toggles the state by
	/// choosing which one to call rather than by passing a flag.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int stealthOn(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			self.stealthOn();
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int stealthOff(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			self.stealthOff();
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// FlashingOn, SetFollowAction, Lash and Relive share the same zero-argument, zero-result
	/// shape: slot 1 is the only value read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int FlashingOn(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			self.FlashingOn();
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetFollowAction(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			self.SetFollowAction();
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Lash(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			self.Lash();
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Relive(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			self.Relive();
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Sync_Move needs a list of Vector3 in slot 2; checkType supplies the List&lt;Vector3&gt; from
	/// the Lua value before Puppet.Sync_Move sees it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Sync_Move(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			List<Vector3> a1;
			checkType(l, 2, out a1);
			self.Sync_Move(a1);
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Sync_Stop reads two floats from slots 2 and 3 in that order, so argument order in the Lua
	/// call maps directly onto the C# parameters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Sync_Stop(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Single a1;
			checkType(l, 2, out a1);
			System.Single a2;
			checkType(l, 3, out a2);
			self.Sync_Stop(a1, a2);
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Same two-float layout as Sync_Stop; swapping the Lua arguments silently swaps the C#
	/// parameters, since both are Single and no check can tell them apart.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Sync_Reset(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Single a1;
			checkType(l, 2, out a1);
			System.Single a2;
			checkType(l, 3, out a2);
			self.Sync_Reset(a1, a2);
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Sync_Attack reads a target Puppet from slot 2 and two floats from slots 3 and 4;
	/// p:Sync_Attack(t, 1.5, 2) becomes p.Sync_Attack(t, 1.5f, 2f). The target is checked as a
	/// Puppet, not as any IEntityBase.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Sync_Attack(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			Puppet a1;
			checkType<Puppet>(l, 2, out a1);
			System.Single a2;
			checkType(l, 3, out a2);
			System.Single a3;
			checkType(l, 4, out a3);
			self.Sync_Attack(a1, a2, a3);
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// LockDead, Sync_Dead, CheckState and Sync_Remove take nothing from Lua beyond the puppet and
	/// push nothing back.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int LockDead(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			self.LockDead();
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Sync_Dead(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			self.Sync_Dead();
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int CheckState(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			self.CheckState();
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Sync_Remove(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			self.Sync_Remove();
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Sync_Skill uses the same Puppet-then-two-floats layout as Sync_Attack, read from slots 2, 3
	/// and 4.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Sync_Skill(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			Puppet a1;
			checkType<Puppet>(l, 2, out a1);
			System.Single a2;
			checkType(l, 3, out a2);
			System.Single a3;
			checkType(l, 4, out a3);
			self.Sync_Skill(a1, a2, a3);
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Reset takes a Vector3 from slot 2 and a boolean from slot 3; both are converted before
	/// Puppet.Reset runs, so a bad second argument stops the reset entirely.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Reset(IntPtr l) {
		Puppet self = null;
		Vector3 a1;
		try {
			self = (Puppet)checkSelf(l);
			checkType(l, 2, out a1);
			System.Boolean a2;
			checkType(l, 3, out a2);
			self.Reset(a1, a2);
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// The AnimState in slot 2 goes through checkEnum, the same enum conversion IsAnimState uses,
	/// followed by a boolean in slot 3.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int PlayAnim(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			Civil.Const.AnimState a1;
			checkEnum(l, 2, out a1);
			System.Boolean a2;
			checkType(l, 3, out a2);
			self.PlayAnim(a1, a2);
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Takes only a target Puppet from slot 2 and pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int CountAttackDely(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			Puppet a1;
			checkType<Puppet>(l, 2, out a1);
			self.CountAttackDely(a1);
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Play_Attack adds an Int32 in slot 3 after the target Puppet, while Play_Skill below takes
	/// the target alone.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Play_Attack(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			Puppet a1;
			checkType<Puppet>(l, 2, out a1);
			System.Int32 a2;
			checkType(l, 3, out a2);
			self.Play_Attack(a1, a2);
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Play_Skill(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			Puppet a1;
			checkType<Puppet>(l, 2, out a1);
			self.Play_Skill(a1);
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Play_Cheer, Pause and Resume take no arguments and push no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Play_Cheer(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			self.Play_Cheer();
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Pause(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			self.Pause();
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Resume(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			self.Resume();
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Do_FindPath is the only overloaded method bound here, so it dispatches on the type of slot 2
	/// instead of reading fixed argument types.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Do_FindPath(IntPtr l) {
		try {
			// lua_gettop gives the number of values in the call, which matchType takes along with
			// the slot to test and the wanted type.
			int argc = LuaDLL.lua_gettop(l);
			// The Vector2 overload is tested first; when slot 2 holds a Vector2 this branch runs
			// and the Puppet overload is never considered.
			if (matchType(l, argc, 2, typeof(Vector2))) {
				Puppet self = (Puppet)checkSelf(l);
				Vector2 a1;
				checkType(l, 2, out a1);
				self.Do_FindPath(a1);
				return 0;
			} else if (matchType(l, argc, 2, typeof(Puppet))) {
				Puppet self = (Puppet)checkSelf(l);
				Puppet a1;
				checkType<Puppet>(l, 2, out a1);
				self.Do_FindPath(a1);
				return 0;
			} else {
				// A slot-2 value that matched neither test ends here as a Lua error with a fixed
				// message, without calling Puppet at all.
				LuaDLL.luaL_error(l, "No matched override function to call");
				return 0;
			}
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// OnEnemyDead forwards an Int32 from slot 2 unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int OnEnemyDead(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Int32 a1;
			checkType(l, 2, out a1);
			self.OnEnemyDead(a1);
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Do_Break reads two booleans from slots 2 and 3; both must convert before Puppet.Do_Break is
	/// called.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int Do_Break(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Boolean a1;
			checkType(l, 2, out a1);
			System.Boolean a2;
			checkType(l, 3, out a2);
			self.Do_Break(a1, a2);
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// MaxHp and CurHp each push a single Int32, so a health ratio is computed in Lua from the two
	/// numbers, for example 30 / 120 = 0.25.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int MaxHp(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Int32 o;
			o = self.MaxHp();
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int CurHp(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Int32 o;
			o = self.CurHp();
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// FindMinHpRatioTarget, FindNearTarget, FindFarTarget and FindRandomTarget each take a
	/// candidate List&lt;IEntityBase&gt; in slot 2 and push the single entity the Puppet method
	/// returns, exactly as returned.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int FindMinHpRatioTarget(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			List<IEntityBase> a1;
			checkType(l, 2, out a1);
			IEntityBase o;
			o = self.FindMinHpRatioTarget(a1);
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int FindNearTarget(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			List<IEntityBase> a1;
			checkType(l, 2, out a1);
			IEntityBase o;
			o = self.FindNearTarget(a1);
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int FindFarTarget(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			List<IEntityBase> a1;
			checkType(l, 2, out a1);
			IEntityBase o;
			o = self.FindFarTarget(a1);
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int FindRandomTarget(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			List<IEntityBase> a1;
			checkType(l, 2, out a1);
			IEntityBase o;
			o = self.FindRandomTarget(a1);
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// FindAllList, FindOurList and FindEnemyList take no arguments and push the
	/// List&lt;IEntityBase&gt; the Puppet method returns, the same type the Find*Target calls above
	/// read from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int FindAllList(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			List<IEntityBase> o;
			o = self.FindAllList();
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int FindOurList(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			List<IEntityBase> o;
			o = self.FindOurList();
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int FindEnemyList(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			List<IEntityBase> o;
			o = self.FindEnemyList();
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// FindSameTypeList takes a candidate list in slot 2 and an Int32 array in slot 3, and pushes
	/// the resulting list.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int FindSameTypeList(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			List<IEntityBase> a1;
			checkType(l, 2, out a1);
			System.Int32[] a2;
			checkType(l, 3, out a2);
			List<IEntityBase> o;
			o = self.FindSameTypeList(a1, a2);
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// CheckRadiusList reads a list (slot 2), a Vector3 (slot 3) and a float (slot 4) in that
	/// order; p:CheckRadiusList(list, pos, 5) calls p.CheckRadiusList(list, pos, 5f).
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int CheckRadiusList(IntPtr l) {
		Puppet self = null;
		Vector3 a2;
		try {
			self = (Puppet)checkSelf(l);
			List<IEntityBase> a1;
			checkType(l, 2, out a1);
			checkType(l, 3, out a2);
			System.Single a3;
			checkType(l, 4, out a3);
			List<IEntityBase> o;
			o = self.CheckRadiusList(a1, a2, a3);
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// NormalAttackAction and SkillAttackAction accept any IEntityBase in slot 2 and push Puppet's
	/// boolean result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int NormalAttackAction(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			IEntityBase a1;
			checkType<IEntityBase>(l, 2, out a1);
			System.Boolean o;
			o = self.NormalAttackAction(a1);
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SkillAttackAction(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			IEntityBase a1;
			checkType<IEntityBase>(l, 2, out a1);
			System.Boolean o;
			o = self.SkillAttackAction(a1);
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// HitAction and MoveToAction take no arguments and, like the other *Action calls, push one
	/// boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int HitAction(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Boolean o;
			o = self.HitAction();
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int MoveToAction(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Boolean o;
			o = self.MoveToAction();
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// FindPathAction takes an IEntityBase in slot 2 and a List&lt;IEntityBase&gt; in slot 3, then
	/// pushes a boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int FindPathAction(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			IEntityBase a1;
			checkType<IEntityBase>(l, 2, out a1);
			List<IEntityBase> a2;
			checkType(l, 3, out a2);
			System.Boolean o;
			o = self.FindPathAction(a1, a2);
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// WarningRadius, AttackRadius and ViewRadius are bound as methods, not properties, so Lua
	/// calls p:AttackRadius() rather than reading p.AttackRadius; each pushes one Single.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int WarningRadius(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Single o;
			o = self.WarningRadius();
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int AttackRadius(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Single o;
			o = self.AttackRadius();
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int ViewRadius(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Single o;
			o = self.ViewRadius();
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// GetBlockRect is a method returning a Rect; BlockRect further down is a separate read-only
	/// property, and the two are bound independently.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetBlockRect(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			Rect o;
			o = self.GetBlockRect();
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// IsInRadius reads Vector3 values from slots 2 and 3 and a float from slot 4, then pushes the
	/// boolean Puppet computes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int IsInRadius(IntPtr l) {
		Puppet self = null;
		Vector3 a1;
		Vector3 a2;
		try {
			self = (Puppet)checkSelf(l);
			checkType(l, 2, out a1);
			checkType(l, 3, out a2);
			System.Single a3;
			checkType(l, 4, out a3);
			System.Boolean o;
			o = self.IsInRadius(a1, a2, a3);
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// GetPosition is the method form; Position is also exposed as a read-only property, each bound
	/// to its own Puppet member.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetPosition(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			Vector3 o;
			o = self.GetPosition();
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// SetEnemy accepts any IEntityBase from slot 2; GetEnemy below pushes back whatever
	/// Puppet.GetEnemy returns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int SetEnemy(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			IEntityBase a1;
			checkType<IEntityBase>(l, 2, out a1);
			self.SetEnemy(a1);
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetEnemy(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			IEntityBase o;
			o = self.GetEnemy();
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// FindEnemyAction takes no arguments and pushes one boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int FindEnemyAction(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Boolean o;
			o = self.FindEnemyAction();
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// BodyRadius is called as a method, like the other radius getters, and pushes one Single.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int BodyRadius(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Single o;
			o = self.BodyRadius();
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// LastFindPathTime and LastFindEnemyTime push Singles; the matching UpdateFindEnemyTime and
	/// UpdateFindPathTime below each take one Single in slot 2 and push nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int LastFindPathTime(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Single o;
			o = self.LastFindPathTime();
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int LastFindEnemyTime(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Single o;
			o = self.LastFindEnemyTime();
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// The Single from slot 2 is forwarded unchanged; nothing here compares it with the value
	/// LastFindEnemyTime reports.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int UpdateFindEnemyTime(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Single a1;
			checkType(l, 2, out a1);
			self.UpdateFindEnemyTime(a1);
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int UpdateFindPathTime(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Single a1;
			checkType(l, 2, out a1);
			self.UpdateFindPathTime(a1);
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// StopMoveAction takes no arguments and pushes one boolean.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int StopMoveAction(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Boolean o;
			o = self.StopMoveAction();
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int IsAnimState(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			Civil.Const.AnimState a1;
			checkEnum(l, 2, out a1);
			System.Boolean o;
			o = self.IsAnimState(a1);
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// GetPuppetType pushes an Int32, not an enum, so Lua compares it against plain numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int GetPuppetType(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Int32 o;
			o = self.GetPuppetType();
			pushValue(l, o);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Property getter: with AttackCount registered in reg, reading p.AttackCount in Lua runs this
	/// and pushes the current Int32 value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_AttackCount(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.AttackCount);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Property setter: assigning p.AttackCount = 3 puts p in slot 1 and 3 in slot 2; the value is
	/// converted to Int32 and stored with no range check.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_AttackCount(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Int32 v;
			checkType(l, 2, out v);
			self.AttackCount = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// TroopData has a getter only; reg passes null for its setter, so it is read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_TroopData(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.TroopData);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// AttackEffectDelay, HitDelay and HitDistance each bind a Single in both directions; the
	/// setters store the Lua number without clamping, so negative values pass straight through.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_AttackEffectDelay(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.AttackEffectDelay);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_AttackEffectDelay(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Single v;
			checkType(l, 2, out v);
			self.AttackEffectDelay = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_HitDelay(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.HitDelay);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_HitDelay(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Single v;
			checkType(l, 2, out v);
			self.HitDelay = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_HitDistance(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.HitDistance);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_HitDistance(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Single v;
			checkType(l, 2, out v);
			self.HitDistance = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CurrTarget(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.CurrTarget);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// The setter reads slot 2 as a Puppet, so CurrTarget cannot be set to a general IEntityBase
	/// from Lua, even though SetEnemy accepts one.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_CurrTarget(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			Puppet v;
			checkType<Puppet>(l, 2, out v);
			self.CurrTarget = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// CurrNavPos is a Vector2 struct: the getter pushes a copy, so changing the returned value in
	/// Lua does not move the stored position until it is assigned back through the setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_CurrNavPos(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.CurrNavPos);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_CurrNavPos(IntPtr l) {
		Puppet self = null;
		Vector2 v;
		try {
			self = (Puppet)checkSelf(l);
			checkType(l, 2, out v);
			self.CurrNavPos = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_Distance(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.Distance);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_Distance(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Single v;
			checkType(l, 2, out v);
			self.Distance = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// FocusEffect and HurtEffect exchange GameObject references; the setters store whatever
	/// GameObject Lua passes.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_FocusEffect(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.FocusEffect);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_FocusEffect(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			GameObject v;
			checkType<GameObject>(l, 2, out v);
			self.FocusEffect = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// from3 and to3 are Vector3 structs; as with CurrNavPos, reads give Lua a copy and only the
	/// setters change the stored values.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_from3(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.from3);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_from3(IntPtr l) {
		Puppet self = null;
		Vector3 v;
		try {
			self = (Puppet)checkSelf(l);
			checkType(l, 2, out v);
			self.from3 = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_HurtEffect(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.HurtEffect);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_HurtEffect(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			GameObject v;
			checkType<GameObject>(l, 2, out v);
			self.HurtEffect = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// IsLocked, OpOff, SyncLock, IsLive and DeadCountLock are plain boolean properties in both
	/// directions; these wrappers add no checks between them, so Lua can set any combination.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_IsLocked(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.IsLocked);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_IsLocked(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Boolean v;
			checkType(l, 2, out v);
			self.IsLocked = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_OpOff(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.OpOff);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_OpOff(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Boolean v;
			checkType(l, 2, out v);
			self.OpOff = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_SyncLock(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.SyncLock);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_SyncLock(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Boolean v;
			checkType(l, 2, out v);
			self.SyncLock = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_to3(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.to3);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_to3(IntPtr l) {
		Puppet self = null;
		Vector3 v;
		try {
			self = (Puppet)checkSelf(l);
			checkType(l, 2, out v);
			self.to3 = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_wayPoints(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.wayPoints);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// The setter replaces the whole wayPoints reference on Puppet with the list converted from
	/// slot 2, rather than editing the existing list's contents.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_wayPoints(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			List<Vector3> v;
			checkType(l, 2, out v);
			self.wayPoints = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_SolidBlocks(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.SolidBlocks);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// SolidBlocks is typed BetterList&lt;Vector2&gt;, so the setter needs a slot-2 value that
	/// checkType can produce as that type.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_SolidBlocks(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			BetterList<Vector2> v;
			checkType(l, 2, out v);
			self.SolidBlocks = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_animationController(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.animationController);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// animationController can be replaced from Lua with any AnimationController passed in slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_animationController(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			AnimationController v;
			checkType<AnimationController>(l, 2, out v);
			self.animationController = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_IsLive(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.IsLive);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_IsLive(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Boolean v;
			checkType(l, 2, out v);
			self.IsLive = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_DeadCountLock(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.DeadCountLock);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_DeadCountLock(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			System.Boolean v;
			checkType(l, 2, out v);
			self.DeadCountLock = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// From here to the end of the getters, only State has a setter; the rest are registered in reg
	/// with a null setter and are read-only from Lua.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_BlockRect(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.BlockRect);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// IsDead has no setter here even though IsLive does, so Lua can change IsLive but not IsDead
	/// through this binding.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_IsDead(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.IsDead);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_IsBuilding(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.IsBuilding);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_NormalAttackTemple(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.NormalAttackTemple);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_Layer(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.Layer);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_Id(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.Id);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_LuaScript(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.LuaScript);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_BasicAttackCD(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.BasicAttackCD);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_AttackCDTime(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.AttackCDTime);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_SkillCDTime(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.SkillCDTime);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_MoveSpeed(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.MoveSpeed);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_Trans(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.Trans);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_Position(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.Position);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_NextAttackTime(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.NextAttackTime);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_Controller(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.Controller);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_VO(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.VO);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_Viewer(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.Viewer);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_Avatar(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushValue(l, self.Avatar);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// State is pushed with pushEnum after an explicit cast to int, so Lua sees the enum's integer
	/// value.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int get_State(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			pushEnum(l, (int)self.State);
			return 1;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// The setter reads slot 2 with checkEnum into PlayerState, so a value Lua previously read from
	/// State can be assigned back unchanged.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	public static int set_State(IntPtr l) {
		try {
			Puppet self = (Puppet)checkSelf(l);
			PlayerState v;
			checkEnum(l, 2, out v);
			self.State = v;
			return 0;
		} catch (Exception e) {
			LuaDLL.luaL_error(l, e.ToString());
			return 0;
		}
	}

	/// <summary>
	/// Registers every callback above under the type name Puppet for the given Lua state.
	/// </summary>
	public static void reg(IntPtr l) {
		// getTypeTable opens the Puppet type table; each addMember call below writes into it, so
		// this must come first and createTypeMetatable last.
		getTypeTable(l, "Puppet");
		// Methods are passed as delegates with no name string, so the Lua name has to come from
		// the delegate itself; renaming one of these C# methods can change what scripts must call.
		addMember(l, Dispose);
		addMember(l, ShowHp);
		addMember(l, HidHp);
		addMember(l, Update);
		addMember(l, SetRotation);
		addMember(l, Rotate);
		addMember(l, RemoveEnemy);
		addMember(l, stealthOn);
		addMember(l, stealthOff);
		addMember(l, FlashingOn);
		addMember(l, SetFollowAction);
		addMember(l, Lash);
		addMember(l, Relive);
		addMember(l, Sync_Move);
		addMember(l, Sync_Stop);
		addMember(l, Sync_Reset);
		addMember(l, Sync_Attack);
		addMember(l, LockDead);
		addMember(l, Sync_Dead);
		addMember(l, CheckState);
		addMember(l, Sync_Remove);
		addMember(l, Sync_Skill);
		addMember(l, Reset);
		addMember(l, PlayAnim);
		addMember(l, CountAttackDely);
		addMember(l, Play_Attack);
		addMember(l, Play_Skill);
		addMember(l, Play_Cheer);
		addMember(l, Pause);
		addMember(l, Resume);
		// Do_FindPath is registered once; the choice between its overloads happens inside the
		// callback, not here.
		addMember(l, Do_FindPath);
		addMember(l, OnEnemyDead);
		addMember(l, Do_Break);
		addMember(l, MaxHp);
		addMember(l, CurHp);
		addMember(l, FindMinHpRatioTarget);
		addMember(l, FindNearTarget);
		addMember(l, FindFarTarget);
		addMember(l, FindRandomTarget);
		addMember(l, FindAllList);
		addMember(l, FindOurList);
		addMember(l, FindEnemyList);
		addMember(l, FindSameTypeList);
		addMember(l, CheckRadiusList);
		addMember(l, NormalAttackAction);
		addMember(l, SkillAttackAction);
		addMember(l, HitAction);
		addMember(l, MoveToAction);
		addMember(l, FindPathAction);
		addMember(l, WarningRadius);
		addMember(l, AttackRadius);
		addMember(l, ViewRadius);
		addMember(l, GetBlockRect);
		addMember(l, IsInRadius);
		addMember(l, GetPosition);
		addMember(l, SetEnemy);
		addMember(l, GetEnemy);
		addMember(l, FindEnemyAction);
		addMember(l, BodyRadius);
		addMember(l, LastFindPathTime);
		addMember(l, LastFindEnemyTime);
		addMember(l, UpdateFindEnemyTime);
		addMember(l, UpdateFindPathTime);
		addMember(l, StopMoveAction);
		addMember(l, IsAnimState);
		addMember(l, GetPuppetType);
		// Properties pass their Lua name explicitly with a getter and setter; a null setter, as
		// for TroopData on the next line, leaves the property read-only from Lua.
		addMember(l, "AttackCount", get_AttackCount, set_AttackCount, true);
		addMember(l, "TroopData", get_TroopData, null, true);
		addMember(l, "AttackEffectDelay", get_AttackEffectDelay, set_AttackEffectDelay, true);
		addMember(l, "HitDelay", get_HitDelay, set_HitDelay, true);
		addMember(l, "HitDistance", get_HitDistance, set_HitDistance, true);
		addMember(l, "CurrTarget", get_CurrTarget, set_CurrTarget, true);
		addMember(l, "CurrNavPos", get_CurrNavPos, set_CurrNavPos, true);
		addMember(l, "Distance", get_Distance, set_Distance, true);
		addMember(l, "FocusEffect", get_FocusEffect, set_FocusEffect, true);
		addMember(l, "from3", get_from3, set_from3, true);
		addMember(l, "HurtEffect", get_HurtEffect, set_HurtEffect, true);
		addMember(l, "IsLocked", get_IsLocked, set_IsLocked, true);
		addMember(l, "OpOff", get_OpOff, set_OpOff, true);
		addMember(l, "SyncLock", get_SyncLock, set_SyncLock, true);
		addMember(l, "to3", get_to3, set_to3, true);
		addMember(l, "wayPoints", get_wayPoints, set_wayPoints, true);
		addMember(l, "SolidBlocks", get_SolidBlocks, set_SolidBlocks, true);
		addMember(l, "animationController", get_animationController, set_animationController, true);
		addMember(l, "IsLive", get_IsLive, set_IsLive, true);
		addMember(l, "DeadCountLock", get_DeadCountLock, set_DeadCountLock, true);
		addMember(l, "BlockRect", get_BlockRect, null, true);
		addMember(l, "IsDead", get_IsDead, null, true);
		addMember(l, "IsBuilding", get_IsBuilding, null, true);
		addMember(l, "NormalAttackTemple", get_NormalAttackTemple, null, true);
		addMember(l, "Layer", get_Layer, null, true);
		addMember(l, "Id", get_Id, null, true);
		addMember(l, "LuaScript", get_LuaScript, null, true);
		addMember(l, "BasicAttackCD", get_BasicAttackCD, null, true);
		addMember(l, "AttackCDTime", get_AttackCDTime, null, true);
		addMember(l, "SkillCDTime", get_SkillCDTime, null, true);
		addMember(l, "MoveSpeed", get_MoveSpeed, null, true);
		addMember(l, "Trans", get_Trans, null, true);
		addMember(l, "Position", get_Position, null, true);
		addMember(l, "NextAttackTime", get_NextAttackTime, null, true);
		addMember(l, "Controller", get_Controller, null, true);
		addMember(l, "VO", get_VO, null, true);
		addMember(l, "Viewer", get_Viewer, null, true);
		addMember(l, "Avatar", get_Avatar, null, true);
		// State is the one enum-typed property and, unlike the read-only block above it, is
		// writable.
		addMember(l, "State", get_State, set_State, true);
		// createTypeMetatable finishes the table, binds constructor as the way Lua creates a
		// Puppet, and names BlockObj as the parent type, linking this table to the one registered
		// for BlockObj.
		createTypeMetatable(l, constructor, typeof(Puppet), typeof(BlockObj));
	}
}
