using UnityEngine;
using UnityEngine.UI;

public class WeightLabel : MonoBehaviour {
	
	public Text weightLabel;
	public int weight;
	public int capacity;


	// Use this for initialization
	void Start () {
		weightLabel = GetComponent<Text> ();
	}
	
	// Update is called once per frame
	void Update () {
		weight = GameManager.weight;
		capacity = GameManager.capacity;
		// Shown as weight over capacity, e.g. "Weight:  40 / 50".
		weightLabel.text = "Weight:  " + weight + " / " + capacity;
	}
}
