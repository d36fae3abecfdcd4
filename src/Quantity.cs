using UnityEngine;
using UnityEngine.UI;

public class Quantity : MonoBehaviour {
	
	public Text quantLabel;
	public int owned;
	public string item;
	

	// Use this for initialization
	void Start () {
		quantLabel = GetComponent<Text> ();

	}
	
	// Update is called once per frame
	void Update () {
		// first must determine what the item actually is
		string buyerName;
		// Same slot translation as Purchase.buy, so the label follows whichever good the current
		// city trades.
		if (item == "buy1") {
			buyerName = GameManager.buy1; // this is the list of goods bought by a particular city
		} else if (item == "buy2") {
			buyerName = GameManager.buy2;
		} else if (item == "buy3") {
			buyerName = GameManager.buy3;
		} else if (item == "buyAnimal") {
			buyerName = GameManager.buyAnimal;
		} else {
			buyerName = item; // this is important for the "4th" option, a button will ALWAYS show,
		}


		// Inventory is keyed by good name, so this must use buyerName, not item.
		owned = (int) GameManager.inventory [buyerName];
		quantLabel.text = "Owned: " + owned;
	}
}
