using UnityEngine;

public class StopMusic : MonoBehaviour {
	AudioSource music;

	// Use this for initialization
	void Start () {
		music = GetComponent<AudioSource>();
		// Hands this object's AudioSource to GameManager.MuteSound once, at start.
		GameManager.MuteSound (music);
	}
}
