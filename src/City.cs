using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds a city's name and the names of cities it links to, set in the inspector.
/// </summary>
public class City : MonoBehaviour
{
    public string cityName;
    public List<string> neighborCities = new List<string>();

    public void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
