/*
 * Stateless helpers for a GameObject's scene path, null-free list copies, hh:mm:ss durations,
 * localized money strings and bool-to-byte flags.
 */
using Civil.Data.Scene;

using System.Linq;

using UnityEngine;
using System.Collections.Generic;
using System.Text;
using Civil.Data.Card;

/// <summary>
/// Common utility.
/// </summary>
public class CommonUtil {

	/// <summary>
	/// Walks up the parents, prepending each name and a slash, so Button under Panel under UI Root
	/// gives "UI Root/Panel/Button". A null object gives an empty string.
	/// </summary>
	public static string GetHierachyPath(GameObject obj){
		string result = string.Empty;
		if(obj == null){
			return result;
		}
		StringBuilder path = new StringBuilder ();
		path.Insert (0, obj.name);
		Transform parent = obj.transform.parent;
		while(parent != null){
			path.Insert(0, parent.gameObject.name + "/" + result);
			parent = parent.parent;
		}
		result = path.ToString ();
		return result;
	}
	
	/// <summary>
	/// Copies the non-null items into a list of object; a null list gives an empty list.
	/// </summary>
	public static List<object> GetList<T>(List<T> list) where T : new(){
		List<object> temp = new List<object>();
		if (list != null) {
			for (int i = 0; i < list.Count; i++) {
				if (list [i] == null) {
					continue;
				}
				temp.Add (list [i]);
			}
		}
		return temp;
	}
	
	public static List<T> GetList<T>(T[] list) where T : new(){
		List<T> temp = new List<T>();
		if (list != null) {
			for (int i = 0; i < list.Length; i++) {
				if (list [i] == null) {
					continue;
				}
				temp.Add (list [i]);
			}
		}
		return temp;
	}

	/// <summary>
	/// Milliseconds are truncated to whole seconds, so 3723000 gives "01:02:03". Hours are not
	/// wrapped, so 100 hours prints "100:00:00".
	/// </summary>
	public static string TimeString(long timeMilli)
	{ 
		long t = timeMilli / 1000;
		long h = t / 3600;
		long m = t % 3600 / 60;
		long s = t % 3600 % 60;
		StringBuilder builder = new StringBuilder ();
		builder.Append (h.ToString ("00"));
		builder.Append (":");
		builder.Append (m.ToString ("00"));
		builder.Append (":");
		builder.Append (s.ToString ("00"));
		return builder.ToString ();
	}

	public static string MoneyString (string money,int currencyType) {
		string mStr = money;
		float m = 0f;
		// The invariant culture makes "12.50" parse the same on any device locale. A failed parse
		// leaves 0, and "0.##" turns 12.50 into "12.5".
		float.TryParse(mStr, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out m);
		mStr = m.ToString ("0.##");
		return LS.Str ("cs_recharge_fuhao_" + currencyType) + mStr;
	}

	public static byte BoolToByte(bool isTrue) {
		if (isTrue) {
			return 1;
		}
		return 0;
	}

	
	
}
