using System.Diagnostics;
using UnityEngine;

namespace Civil.Modules.Battle.VO
{
	/// <summary>
	/// 控制状态 使用2进制表示多种控制状态
	/// </summary>
	public class ControlState
	{
		uint state;


		public ControlState()
		{
		}

		#region 方法

		/// <summary>
		/// 设置为默认状态
		/// </summary>
		public void SetIdle()
		{
			state = 0;
		}

		/// <summary>
		/// 添加一个控制状态
		/// </summary>
		/// <param name="n"> </param>
		public void Add(ControlMode n)
		{
			state |= (uint)n;
		}

		/// <summary>
		/// 删除一个控制状态
		/// </summary>
		/// <param name="n"> </param>
		public void Del(ControlMode n)
		{
			// Removing a mode that is not set leaves the state unchanged.
			state &= ~(uint)n;
		}

		/// <summary>
		/// 检测是否已有了某个效果
		/// </summary>
		/// <param name="n"> </param>
		/// <returns> </returns>
		public bool Has(ControlMode n)
		{
			// True if any bit of n is set, so a combined mask matches when only one of its modes
			// is present.
			return (state & (uint)n) != 0;
		}

		/// <summary>
		/// 检测是否只有某个的状态
		/// </summary>
		/// <param name="n"> </param>
		/// <returns> </returns>
		public bool Is(ControlMode n)
		{
			// True only when exactly the bits of n are set and no others.
			return state == (uint)n;
		}

		/// <summary>
		/// 以2进制显示的效果
		/// </summary>
		/// <returns> </returns>
		public override string ToString()
		{
			return System.Convert.ToString(state, 2);
		}
		#endregion

		#region 测试用方法


		[Conditional("TEST")]
		public static void Test()
		{
			var ctr = new ControlState();

			ctr.Add(ControlMode.chase);
			ctr.Add(ControlMode.freeze);

			ctr.Del(ControlMode.manual);
			ctr.Del(ControlMode.chase);

			ctr.SetIdle();
		}

		[Conditional("TEST")]
		private static void output(string str)
		{
			UnityEngine.Debug.Log(str);
		}
		#endregion
	}
}
