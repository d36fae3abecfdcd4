using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Reads gold from GameManager.inventory every frame, so the label follows every trade.
/// </summary>
public class GoldLabel : MonoBehaviour
{
	public Text goldLabel;
	public int gold;


	// Start is called before the first frame update
	void Start()
    {
		goldLabel = GetComponent<Text> ();
	}

    // Update is called once per frame
    void Update()
    {
		// 5 -- the actual logic
		gold = (int)GameManager.inventory ["gold"];

		goldLabel.text = "" + gold;
    }
}
