/*
 * Trigger sphere that follows the pointer while a skill is aimed and broadcasts AddTroop or
 * DeleteTroop when a live troop's collider enters or leaves it. ShowArea sizes the sphere and
 * shows either the small red or green marks or the scaled red or green range ring, and CloseArea
 * hides it again.
 */
using UnityEngine;

public class DropRegion : MonoBehaviour {

	private SphereCollider _collider;
	private Transform _mark_red;
	private Transform _mark_green;
	private Transform _range_red;
	private Transform _range_green;

	void Awake() {
		_collider = base.gameObject.GetComponent<SphereCollider>();
		_mark_red = transform.Find("Mark_Red");
		_mark_green = transform.Find("Mark_Green");
		_range_red = transform.Find("shifangfanwei_01");
		_range_green = transform.Find("shifangfanwei_02");
	}

	/// <summary>
	/// Only colliders named dynamic_troop count; they are matched back to their unit, and dead
	/// units are ignored.
	/// </summary>
	void OnTriggerEnter(Collider other) {
		if (other.name != "dynamic_troop") {
			return;
		}
		Puppet puppet = SceneUtil.FindPlayerByViewer(other.gameObject);
		if (puppet != null && puppet.IsLive) {
			Messenger.Broadcast<Puppet>(AreaEvent.AddTroop.ToString(), puppet);
		}
	}

	void OnTriggerExit(Collider other) {
		if (other.name != "dynamic_troop") {
			return;
		}
		Puppet puppet = SceneUtil.FindPlayerByViewer(other.gameObject);
		if (puppet != null && puppet.IsLive) {
			Messenger.Broadcast<Puppet>(AreaEvent.DeleteTroop.ToString(), puppet);
		}
	}

	/// <summary>
	/// A size of 1 or less shows only the small mark; a larger size scales the range ring to match
	/// the sphere radius.
	/// </summary>
	public void ShowArea(float size = 1f, bool red = true) {
		_collider.radius = size;
		if (size <= 1f) {
			_mark_red.gameObject.SetActive(red);
			_mark_green.gameObject.SetActive(!red);
			_range_red.gameObject.SetActive(false);
			_range_green.gameObject.SetActive(false);
		} else {
			_range_red.localScale = new Vector3(size, 5f, size);
			_range_green.localScale = new Vector3(size, 5f, size);
			_range_red.gameObject.SetActive(red);
			_range_green.gameObject.SetActive(!red);
			_mark_red.gameObject.SetActive(false);
			_mark_green.gameObject.SetActive(false);
		}
		base.gameObject.SetActive(true);
	}

	/// <summary>
	/// Also moves the region to a fixed spot; Update puts it back under the pointer once it is
	/// shown again.
	/// </summary>
	public void CloseArea() {
		base.gameObject.SetActive(false);
		transform.position = new Vector3(100f, 0f, 0f);
	}
}
