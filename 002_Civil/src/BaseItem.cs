/*
 * Base MonoBehaviour for items; SetData here ignores its data.
 */
using UnityEngine;

public class BaseItem : MonoBehaviour {
	public virtual void SetData(object data){
	}

}
