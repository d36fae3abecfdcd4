using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Shows the name of one of the three next destinations.
/// </summary>
public class DestinLabel : MonoBehaviour
{

    public Text destinationLabel;
    /// <summary>
    /// Only "neighbor1" and "neighbor2" are matched exactly; any other value shows the third
    /// neighbor.
    /// </summary>
    public string destination;

    // Start is called before the first frame update
    void Start()
    {
        destinationLabel = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        string destin;

        if (destination == "neighbor1"){
            destin = GameManager.neighbor1;
        } else if (destination == "neighbor2"){
            destin = GameManager.neighbor2;
        } else{
            destin = GameManager.neighbor3;
        } 

        // A null neighbor name shows as empty text.
        destinationLabel.text = "" + destin;
    }
}
