/*
 * Tracks a counted action: the main message sets total and remaining uses, and each use message
 * updates the remaining count and appends its results. The two target properties derive the next
 * reward from the number of spent uses.
 */
using System.Collections.Generic;

namespace Civil.Data.GoldenTouch
{
	public class GoldenTouchManager:IDispose
	{
		public override void Initialize()
		{
			touches=new List<GoldenTouchVO>();
		}

		private List<GoldenTouchVO> touches;
		public List<GoldenTouchVO> Touches
		{
			get{
				return touches;
			}
		}

		public int TotalCount
		{
			get;
			private set;
		}
		public int RemainingCount
		{
			get;
			private set;
		}

		/// <summary>
		/// 当前点击能得到的钻石
		/// </summary>
		/// <value>The cur target diamond.</value>
		public int CurTargetDiamond
		{
			get{
				// With n = UsedCount + 1, this is 10 times the smallest k for which k(k+1)/2
				// reaches n, so uses 1, 2–3 and 4–6 give 10, 20 and 30. For example, n = 2 gives
				// sqrt 17 ≈ 4.12, then 4.12/2 − 0.5 ≈ 1.56, which rounds up to 2.
				return UnityEngine.Mathf.CeilToInt(UnityEngine.Mathf.Sqrt(8*(UsedCount+1)+1)/2-0.5f)*10;
			}
		}

		/// <summary>
		/// 当前点击能得到的金币
		/// </summary>
		/// <value>The cur target gold.</value>
		public int CurTargetGold
		{
			get{
				// Grows by 2% per spent use from 12800, so a UsedCount of 1 gives 13056.
				return UnityEngine.Mathf.CeilToInt(UnityEngine.Mathf.Pow(1.02f,UsedCount)*12800);
			}
		}

		public int UsedCount
		{
			get{
				return TotalCount-RemainingCount;
			}
		}

		public void OnGoldenTouchMain(C2034_GC_GOLDENTOUCH_MAIN o)
		{
			TotalCount=o.total;RemainingCount=o.surplus;
		}

		public void OnGoldenTouchUse(C2034_GC_GOLDENTOUCH_USE o)
		{
			RemainingCount=o.surplus;
			// Null entries are skipped, and results accumulate until Clear or Dispose.
			for(int i=0;i<o.goldenTouchList.Length;i++)
			{
				listGoldenTouch oo=o.goldenTouchList[i];
				if(oo==null)continue;
				touches.Add(new GoldenTouchVO(oo.gold,oo.diamond,oo.crit));
			}
		}

		public void Clear()
		{
			touches.Clear();
		}

		public override void Dispose (bool gc = false)
		{
			Clear();
		}
	}

	public class GoldenTouchVO
	{
		public GoldenTouchVO(int g,int d,int m)
		{
			Gold=g;Diamond=d;Multiple=m;
		}

		public int Gold{
			get;
			private set;
		}
		public int Diamond{
			get;
			private set;
		}
		/// 点金倍数
		public int Multiple{
			get;
			private set;
		}
	}
}
