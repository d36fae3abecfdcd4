using UnityEngine;

public class Persist : MonoBehaviour {
	private static Persist instance;
	public static Persist Instance { get { return instance; } } // 1 -- Busting singleton away like a baws.

	// Use this for initialization
	private void Awake() {
		// The first instance to wake is kept; any later copy destroys itself.
		if (instance != null && instance != this) { // 2 -- if instance has something that isn't this, destroy it.
			Destroy (gameObject);
			// Return so the destroyed copy never overwrites instance.
			return;
		}

		instance = this; // 3 -- if not, set it to this
		DontDestroyOnLoad (gameObject); // 4 -- cause this to stick around (this is set for things with references, like
		// the music controller and the manager
	}
}
