// The start: the Unity player's part, with the scene the scripts expect built in code.
using System;
using UnityEngine;

/// <summary>
/// Builds in code the objects the scripts look up at run time, then drives frames through
/// Player.Run and prints each GameObject's name and position for the tests to match.
/// </summary>
public static class Program {
	public static void Main() {
		PickupManager pickups = new GameObject("PickupManager").AddComponent<PickupManager>();
		pickups.pickups = new[] { new GameObject("Coin"), new GameObject("Gem") };
		new GameObject("GameManager").AddComponent<GameManager>();
		new GameObject("SoundManager").AddComponent<SoundManager>().sounds = new[] { new AudioClip { name = "FootStep" } };
		GameObject walker = new GameObject("Walker");
		SingleLegUpAndDown leg = walker.AddComponent<SingleLegUpAndDown>();
		leg.particleFootDust = new GameObject("FootDust");
		new GameObject("Leg") { transform = { parent = walker.transform } }.AddComponent<TweenScale>();

		// At 0.02 s a frame this is one frame, in which GameManager.Start calls
		// PickupManager.Instance.Init before the spawns below.
		Player.Run(Time.deltaTime);
		pickups.SpawnCoin(1);
		pickups.SpawnCoin(2);
		for (int i = 0; i < 2; i++) {
			leg.legMoveUp();
			Player.Run(1.8f);
		}
		foreach (GameObject g in GameObject.all)
			Console.WriteLine(g.name + " " + g.transform.position);
	}
}
