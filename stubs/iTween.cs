// A small replacement for the iTween plug-in: linear, once-only, local MoveBy and RotateTo.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour {
	public enum EaseType { linear }

	bool rotate;
	Vector3 from, to;
	float time, elapsed;
	string oncomplete;

	public static void MoveBy(GameObject target, Hashtable args) {
		Vector3 from = target.transform.localPosition;
		Tween(target, args, false, from, from + new Vector3(0, Convert.ToSingle(args["y"]), 0));
	}

	public static void RotateTo(GameObject target, Hashtable args) {
		Tween(target, args, true, target.transform.localEulerAngles, (Vector3)args["rotation"]);
	}

	static void Tween(GameObject target, Hashtable args, bool rotate, Vector3 from, Vector3 to) {
		iTween t = target.AddComponent<iTween>();
		t.rotate = rotate;
		t.from = from;
		t.to = to;
		t.time = Convert.ToSingle(args["time"]);
		t.oncomplete = (string)args["oncomplete"];
	}

	void Update() {
		elapsed += Time.deltaTime;
		// Frames of 0.02f add up a hair short: a 1.2 s tween ends on frame 60.
		if (elapsed > time - 0.001f) elapsed = time;
		Vector3 v = Vector3.Lerp(from, to, elapsed / time);
		if (rotate) transform.localEulerAngles = v; else transform.localPosition = v;
		if (elapsed < time) return;
		enabled = false;
		if (oncomplete != null) gameObject.SendMessage(oncomplete);
	}
}
