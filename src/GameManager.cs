using UnityEngine;

public class GameManager : MonoBehaviour {

	// The world x of the screen's edges, fixed: the project has no camera code.
	public static float ScreenLeft = -26;
	public static float ScreenRight = 26;

	void Start () {
		PickupManager.Instance.Init();
	}
}
