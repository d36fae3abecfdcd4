using UnityEngine;
using UnityEngine.UI;

// The point of this program is to be a dummy holder of travelling functions and transfer them to GameManager.

public class Travel : MonoBehaviour {

	public void travel (string destination)
	{
		string neighborName;
		int distance;

		if (destination == "neighbor1") {
			neighborName = GameManager.neighbor1; 
			distance = GameManager.distNeigh1;
		} else if (destination == "neighbor2") {
			neighborName = GameManager.neighbor2;
			distance = GameManager.distNeigh2;
		} else {
			// Any other value, including "NA", falls back to neighbor3.
			neighborName = GameManager.neighbor3;
			distance = GameManager.distNeigh3;
		}

		int numDays = GameManager.travelTime(distance);

		// Days pass one at a time through nextDay before the city changes; an overweight load
		// blocks the whole trip.
		if (destination != "NA" && GameManager.overWeight() == false) 
		{
			for (int i = 0; i < numDays; i++)
			{
				GameManager.nextDay ();
			}
			GameManager.resetCity (neighborName);
		}

	}
}
