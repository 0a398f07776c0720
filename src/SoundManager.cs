using UnityEngine;

public enum GameSoundType { FootStep }

public class SoundManager : MonoBehaviour {

	public static SoundManager Instance;
	public AudioClip[] sounds; // one clip for each GameSoundType, in its order

	void Awake () {
		Instance = this;
	}

	public void PlaySoundByType(GameSoundType type){
		AudioSource.PlayClipAtPoint(sounds[(int)type], transform.position);
	}
}
