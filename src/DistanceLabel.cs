/*
 * Each frame, this shows the travel time in days to one of the three neighbor cities, using
 * GameManager's distances and its travelTime conversion.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class DistanceLabel : MonoBehaviour
{

    public Text distanceLabel;
    public string destination;

    // Start is called before the first frame update
    void Start()
    {
        distanceLabel = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        int dist;

        // Any destination other than "neighbor1" or "neighbor2" falls through to neighbor3.
        if (destination == "neighbor1"){
            dist = GameManager.distNeigh1;
        } else if (destination == "neighbor2"){
            dist = GameManager.distNeigh2;
        } else{
            dist = GameManager.distNeigh3;
        } 

        int days = 0;

        // A zero distance skips travelTime. Zero days, from either path, blanks the label rather
        // than showing "0 Days".
        if (dist != 0) {
            days = GameManager.travelTime(dist);
        }

        if (days != 0) {
            distanceLabel.text = days + " Days";
        } else {
            distanceLabel.text = "";
        }

    }
}
