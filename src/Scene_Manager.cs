using UnityEngine;
using UnityEngine.SceneManagement;

public class Scene_Manager : MonoBehaviour {

	// This resets the inventory
	public void ResetInventory()
	{
		// A new game starts with 75 gold, no goods and one donkey.
		GameManager.inventory["gold"] = 75;  
        GameManager.inventory["amber"] = 0;
        GameManager.inventory["carpets"] = 0;
        GameManager.inventory["cattle"] = 0;
        GameManager.inventory["cheese"] = 0;
        GameManager.inventory["clay"] = 0;
        GameManager.inventory["fur"] =0;
        GameManager.inventory["iron"] = 0;
        GameManager.inventory["lacquerware"] = 0;
        GameManager.inventory["rice"] = 0;
        GameManager.inventory["sheep"] = 0;
        GameManager.inventory["silk"] = 0; 
        GameManager.inventory["spices"] = 0;
        GameManager.inventory["tea"] = 0;
        GameManager.inventory["wheat"] = 0;
        GameManager.inventory["wood"] = 0;
        GameManager.inventory["wool"] = 0;
		GameManager.inventory["camel"] = 0;
		GameManager.inventory["donkey"] = 1;
		GameManager.inventory["horse"] = 0;
		// Recompute weight and capacity so they match the reset inventory.
		GameManager.Weight();
		GameManager.Capacity();
	}

	// resets date - must be accessed right before the new game begins
	public void ResetDate()
	{
		GameManager.day = 1;
		// month is read from monthIndex, so the two agree.
		GameManager.monthIndex = 3;
		GameManager.month = GameManager.monthArray[GameManager.monthIndex];
		GameManager.year = 659;
	}

	// go to next scene
	public void NextScene()
	{
		// Relies on build order: the next scene must sit at buildIndex + 1.
		SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 1);
	}

	//allows for menu to call certain scenes directly at onclick
	public void LoadScene(string scene)
	{
		SceneManager.LoadScene(scene);
	}

	// quits the application
	public void QuitGame()
	{
		Application.Quit();
	}
}
