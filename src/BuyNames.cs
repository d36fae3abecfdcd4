using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Shows the name of one offered good or animal, read from the same slots as the picture.
/// </summary>
public class BuyNames : MonoBehaviour
{
    public Text itemName;
    /// <summary>
    /// Values other than 1, 2 or 3 select the animal slot.
    /// </summary>
    public int buyNumber;

    // Start is called before the first frame update
    void Start()
    {
        itemName = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        string names;

        if (buyNumber == 1){
            names = GameManager.buy1;
        } else if (buyNumber == 2){
            names = GameManager.buy2;
        } else if (buyNumber == 3){
            names = GameManager.buy3;
        } else{
            names = GameManager.buyAnimal;
        }
        
        // Concatenating with the empty string turns a null slot into empty text.
        itemName.text = "" + names;
    }
}
