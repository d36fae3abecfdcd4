using UnityEngine;
using UnityEngine.UI;

public class TravelHide : MonoBehaviour {
	
	public GameObject button; // the travel button, set from the scene; this script sits on an object that stays active
	public string destination; //reference to check and see if site is set to NA - could also be done via getobject
	

	// Update is called once per frame
	void Update () {
		string city;
		// Any destination other than "neighbor2" checks neighbor3.
		if (destination == "neighbor2") {
			city = GameManager.neighbor2; 
		} else {
			city = GameManager.neighbor3;
		}

		// Re-checked every frame, so the button reappears after moving to a city with that
		// neighbour.
		if (city == "NA") {
			button.SetActive (false);
		}


		else {
			button.SetActive (true);
		}
	}
}
