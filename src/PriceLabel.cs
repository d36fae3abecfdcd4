using UnityEngine;
using UnityEngine.UI;

public class PriceLabel : MonoBehaviour {
	
	public Text priceLabel;
	public int price;
	public string item;

	// Use this for initialization
	void Start () {
		priceLabel = GetComponent<Text> ();

	}
	
	// Update is called once per frame
	void Update () {
		// Prices are looked up by the raw item key, without slot translation.
		price = (int) GameManager.prices [item];
		priceLabel.text = "Price: " + price;
	}
}
