using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
/// <summary>
/// Shows the current city name each frame.
/// </summary>
public class CityLabel : MonoBehaviour
{
    public Text cityLabel;
    public string cityString;

    // Start is called before the first frame update
    void Start()
    {
        cityLabel = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        cityString = GameManager.city;

        // Guards against the object having no Text component.
        if(cityLabel != null)
        {
            // A null city name shows as empty text.
            cityLabel.text = "" + cityString;
        }
        
    }
}
