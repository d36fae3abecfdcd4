using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// Shows the shared date as day, month and year.
/// </summary>
public class DateLabel : MonoBehaviour
{
    public Text dateLabel;

    public int day;
    public string month;
    public int year;

    // Start is called before the first frame update
    void Start()
    {
        dateLabel = GetComponent<Text>();
    }

    // Update is called once per frame
    void Update()
    {
        day = GameManager.day;
        month = GameManager.month;
        year = GameManager.year;

        // With day 5, month "June" and year 1300 this reads "Date:  5   June   1300".
        dateLabel.text = "Date:  " + day + "   " + month + "   " + year;
    }
}
