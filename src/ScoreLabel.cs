using UnityEngine;
using UnityEngine.UI;

public class ScoreLabel : MonoBehaviour
{
	public Text scoreLabel;
	public int score;


	// Start is called before the first frame update
	void Start()
    {
		scoreLabel = GetComponent<Text> ();
	}

    // Update is called once per frame
    void Update()
    {
		// 5 -- the actual logic
		score = (int)GameManager.inventory ["gold"];

		// Score is the gold held; unsold goods add nothing.
		scoreLabel.text = "Your ten years are up. You accumulated " + score + " gold!";
    }
}
