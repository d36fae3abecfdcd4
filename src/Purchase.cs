using UnityEngine;

/// <summary>
/// Trade button handlers; every inventory change re-runs Weight then Capacity.
/// </summary>
public class Purchase : MonoBehaviour {

	public void buy (string item)
	{
		string buyerName;
		// Slot keys map to the goods the current city trades. Inventory is keyed by good name,
		// while prices stay keyed by the slot.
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

		// Buys only if gold stays at or above zero; e.g. 75 gold at price 20 leaves 55.
		if ((int)GameManager.inventory ["gold"] - (int)GameManager.prices [item] >=0) {
			GameManager.inventory [buyerName] = (int)GameManager.inventory [buyerName] + 1;
			GameManager.inventory ["gold"] = (int)GameManager.inventory ["gold"] - (int)GameManager.prices [item];
			GameManager.Weight ();
			GameManager.Capacity ();
		}
	}


	// This function buys five of the item at once
	public void buy5 (string item)
	{
		string buyerName;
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

		// All five or nothing: at price 20, 75 gold is short of the 100 needed, so nothing is
		// bought.
		if ((int)GameManager.inventory ["gold"] - 5 * (int)GameManager.prices [item] >=0) {
			GameManager.inventory [buyerName] = (int)GameManager.inventory [buyerName] + 5;
			GameManager.inventory ["gold"] = (int)GameManager.inventory ["gold"] - 5 * (int)GameManager.prices [item];
			GameManager.Weight ();
			GameManager.Capacity ();
		}
	}


	public void sell (string tradeGood)
	{
		// No slot translation here, so tradeGood must be a key in both inventory and prices.
		if ((int)GameManager.inventory [tradeGood] >= 1) {
			GameManager.inventory [tradeGood] = (int)GameManager.inventory [tradeGood] - 1;
			GameManager.inventory ["gold"] = (int)GameManager.inventory ["gold"] + (int)GameManager.prices [tradeGood];
			GameManager.Weight ();
			GameManager.Capacity ();
		}
	}


	public void sell5 (string tradeGood)
	{
		// Sells only when at least five are held; with four, none are sold.
		if ((int)GameManager.inventory [tradeGood] >= 5) {
			GameManager.inventory [tradeGood] = (int)GameManager.inventory [tradeGood] - 5;
			GameManager.inventory ["gold"] = (int)GameManager.inventory ["gold"] + 5 * (int)GameManager.prices [tradeGood];
			GameManager.Weight ();
			GameManager.Capacity ();
		}
	}
}
