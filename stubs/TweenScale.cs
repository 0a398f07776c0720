// A plain stand-in for NGUI's TweenScale: it can be reset and enabled, and scales nothing.
using UnityEngine;

public class TweenScale : Behaviour {
	public void Reset() { }
}
