/*
 * Each test resets the game's static state and runs the engine loop from stubs/UnityEngine.cs
 * through the menu scene, then acts the way the start program does: it sends a method name and
 * argument to an active object and runs one frame. It then checks GameManager's static tables, the
 * active scene, or what a Text or RawImage shows. The order matters: state is reset before the
 * menu is loaded, and a frame must run after any scene load so that the load actually happens.
 * Console output, including Debug.Log, is captured by Printed when a test must see what was
 * printed.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

// The game's state is static, so the tests run one at a time, each from a fresh menu.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests
{
    public GameTests()
    {
        // Clearing the list drops kept objects too, which LoadPending alone never removes;
        // otherwise a GameManager kept by DontDestroyOnLoad in an earlier test would survive into
        // this one.
        Engine.objects.Clear();
        // Clearing Engine.objects does not reset Persist's private static field, which would still
        // point to an object from an earlier test, so it is set to null by reflection.
        typeof(Persist).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        GameManager.inventory.Clear();
        GameManager.prices.Clear();
        GameManager.weight = 0;
        // These starting values are the ones NewGameResetsInventoryAndDate expects after a reset:
        // capacity 28 and the date 1, month index 3, year 659.
        GameManager.capacity = 28;
        GameManager.day = 1;
        GameManager.monthIndex = 3;
        GameManager.month = GameManager.monthArray[3];
        GameManager.year = 659;
        GameManager.city = "Tabriz";
        Program.BuildSettings();
        // LoadScene only records the pending index; the Frame below performs the load, builds the
        // Menu objects with Awake, and then runs Start and Update.
        SceneManager.LoadScene(0);
        Engine.Frame();
    }

    /// <summary>
    /// Find sees only active objects, so clicking a hidden or missing name throws a
    /// NullReferenceException on the null it returns. The frame afterwards runs any pending scene
    /// load, each new script's Start and every Update, and removes destroyed objects.
    /// </summary>
    static void Click(string name, string method, string argument = null)
    {
        GameObject.Find(name).SendMessage(method, argument);
        Engine.Frame();
    }

    /// <summary>
    /// Reads the first Text component on the active object of that name.
    /// </summary>
    static string Shown(string name)
    {
        return GameObject.Find(name).GetComponent<Text>().text;
    }

    static int Held(string good)
    {
        return (int)GameManager.inventory[good];
    }

    /// <summary>
    /// Console.Out is restored in finally, so an assertion or exception thrown inside the action
    /// cannot leave later tests writing into this buffer.
    /// </summary>
    static string Printed(Action action)
    {
        TextWriter console = Console.Out;
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        try
        {
            action();
        }
        finally
        {
            Console.SetOut(console);
        }
        return output.ToString();
    }

    [Fact]
    public void NewGameResetsInventoryAndDate()
    {
        GameManager.inventory["gold"] = 3;
        GameManager.inventory["carpets"] = 4;
        GameManager.inventory["horse"] = 2;
        GameManager.day = 17;
        GameManager.monthIndex = 9;
        GameManager.year = 665;

        Click("Menu", "ResetInventory");
        Click("Menu", "ResetDate");
        Click("Menu", "NextScene");

        Assert.Equal((75, 0, 0, 1), (Held("gold"), Held("carpets"), Held("horse"), Held("donkey")));
        Assert.Equal((0, 28), (GameManager.weight, GameManager.capacity));
        Assert.Equal((1, 3, "Rabīʿ ath-Thānī", 659), (GameManager.day, GameManager.monthIndex, GameManager.month, GameManager.year));
        Assert.Equal("Game", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void BuyPaysTheSlotPriceAndIsRefusedBelowZeroGold()
    {
        Click("Menu", "NextScene");
        // Gold equal to one price lets the first buy leave exactly 0, and the second buy has to be
        // refused.
        GameManager.inventory["gold"] = (int)GameManager.prices["buy1"];

        Click("Trade", "buy", "buy1");
        Assert.Equal((1, 0), (Held("cattle"), Held("gold")));

        Click("Trade", "buy", "buy1");
        Assert.Equal((1, 0), (Held("cattle"), Held("gold")));
    }

    [Fact]
    public void Buy5PaysFivePricesAndIsRefusedBelowZeroGold()
    {
        Click("Menu", "NextScene");
        // Gold of five prices plus 1 leaves 1 after the first buy5, too little for a second one.
        GameManager.inventory["gold"] = 5 * (int)GameManager.prices["buy3"] + 1;

        Click("Trade", "buy5", "buy3");
        Assert.Equal((5, 1, 20), (Held("cheese"), Held("gold"), GameManager.weight));

        Click("Trade", "buy5", "buy3");
        Assert.Equal((5, 1), (Held("cheese"), Held("gold")));
    }

    [Fact]
    public void SellAndSell5AreRefusedWithTooFewHeld()
    {
        Click("Menu", "NextScene");
        int price = (int)GameManager.prices["wool"];
        GameManager.inventory["wool"] = 4;

        // With 4 wool, sell5 is refused. The single sell that follows leaves 3 units and weight 3.
        Click("Trade", "sell5", "wool");
        Assert.Equal((4, 75), (Held("wool"), Held("gold")));

        Click("Trade", "sell", "wool");
        Assert.Equal((3, 75 + price, 3), (Held("wool"), Held("gold"), GameManager.weight));

        GameManager.inventory["wool"] = 5;
        Click("Trade", "sell5", "wool");
        // Gold is 75 plus one sale from the single sell and five from sell5, so 6 prices in all.
        Assert.Equal((0, 75 + 6 * price), (Held("wool"), Held("gold")));

        Click("Trade", "sell", "wool");
        Assert.Equal((0, 75 + 6 * price), (Held("wool"), Held("gold")));
    }

    [Fact]
    public void TravelPassesTheDaysAndArrivesUnlessOverweight()
    {
        Click("Menu", "NextScene");

        // 393 km at speed 4 is 9 days.
        Click("Caravan", "travel", "neighbor3");
        // Day 1 plus the 9 travel days gives day 10.
        Assert.Equal(("Tehran", 10), (GameManager.city, GameManager.day));
        Assert.Equal(("Tabriz", "Isfahan", "Samarkand", "wool"), (GameManager.neighbor1, GameManager.neighbor2, GameManager.neighbor3, GameManager.buy1));
        Assert.InRange((int)GameManager.prices["buy1"], 5, 7);

        // Four iron brings the weight past capacity 28, so the travel is refused and neither the
        // city nor the day changes.
        GameManager.inventory["iron"] = 4;
        GameManager.Weight();
        Click("Caravan", "travel", "neighbor1");
        Assert.Equal(("Tehran", 10), (GameManager.city, GameManager.day));
    }

    [Fact]
    public void KaffaSellsFur()
    {
        Click("Menu", "NextScene");
        // Two moves, each to the first neighbour, reach Kaffa, where slot buy3 holds fur.
        Click("Caravan", "travel", "neighbor2");
        Click("Caravan", "travel", "neighbor1");

        Click("Trade", "buy", "buy3");

        Assert.Equal(("Kaffa", 1), (GameManager.city, Held("fur")));
        Assert.Equal("fur", GameObject.Find("buy3Image").GetComponent<RawImage>().texture.name);
    }

    [Fact]
    public void MonthRolloverChargesUpkeepThenBankruptcyAndTheYear670End()
    {
        Click("Menu", "NextScene");
        GameManager.inventory["gold"] = 7;
        GameManager.day = 30;

        // One donkey costs 2 + 5; exactly 0 gold is still playable.
        GameManager.nextDay();
        Engine.Frame();
        // After the upkeep of 7, the day rolls to 1 of month index 4 with 0 gold, and the game
        // goes on.
        Assert.Equal((1, 4, GameManager.monthArray[4], 0), (GameManager.day, GameManager.monthIndex, GameManager.month, Held("gold")));
        Assert.Equal("Game", SceneManager.GetActiveScene().name);

        GameManager.day = 30;
        // A second rollover starting from 0 gold cannot pay the upkeep.
        GameManager.nextDay();
        // nextDay loads a scene by name, which only takes effect in this frame.
        Engine.Frame();
        Assert.Equal("Bankrupt", SceneManager.GetActiveScene().name);

        GameManager.day = 30;
        // Month index 11 of year 669 rolls to index 0 of year 670, which ends the game even with
        // 100 gold.
        GameManager.monthIndex = 11;
        GameManager.year = 669;
        GameManager.inventory["gold"] = 100;
        GameManager.nextDay();
        Engine.Frame();
        Assert.Equal((0, 670), (GameManager.monthIndex, GameManager.year));
        Assert.Equal("GameOver", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void LabelsShowCityDateGoldAndWeight()
    {
        Click("Menu", "NextScene");
        GameManager.inventory["tea"] = 3;
        GameManager.Weight();
        // Labels copy their values in Update, so a frame must run after the state changes.
        Engine.Frame();

        Assert.Equal("Tabriz", Shown("City"));
        Assert.Equal("Date:  1   Rabīʿ ath-Thānī   659", Shown("Date"));
        Assert.Equal("75", Shown("Gold"));
        Assert.Equal("Weight:  3 / 28", Shown("Weight"));
    }

    [Fact]
    public void MarketRowShowsTheSlotsGood()
    {
        Click("Menu", "NextScene");
        GameManager.inventory["cheese"] = 2;
        Engine.Frame();

        Assert.Equal("cheese", GameObject.Find("buy3Image").GetComponent<RawImage>().texture.name);
        Assert.Equal("cheese", Shown("buy3Name"));
        Assert.Equal("Price: " + GameManager.prices["buy3"], Shown("buy3Price"));
        Assert.Equal("Owned: 2", Shown("buy3Owned"));
        Assert.Equal("donkey", Shown("buyAnimalName"));
        Assert.Equal("Price: " + GameManager.prices["cheese"], Shown("cheesePrice"));
    }

    [Fact]
    public void TravelRowHidesEmptyDestinationsAndShowsThemAgain()
    {
        Click("Menu", "NextScene");
        Assert.Equal(("Constantinople", "27 Days"), (Shown("neighbor1"), Shown("neighbor1Days")));

        Click("Caravan", "travel", "neighbor1");
        // Find returns null for the two hidden destination buttons, and the days label of
        // neighbor3 is left empty.
        Assert.Equal((null, null, ""), (GameObject.Find("neighbor2"), GameObject.Find("neighbor3"), Shown("neighbor3Days")));

        Click("Caravan", "travel", "neighbor1");
        Assert.Equal(("Sarai", "Tehran", "9 Days"), (Shown("neighbor2"), Shown("neighbor3"), Shown("neighbor3Days")));
    }

    [Fact]
    public void ScoreLabelShowsTheGoldHeld()
    {
        Click("Menu", "LoadScene", "GameOver");

        Assert.Equal("Your ten years are up. You accumulated 75 gold!", Shown("Score"));
    }

    [Fact]
    public void PersistKeepsTheFirstManagerAndDestroysASecondBeforeItsStart()
    {
        GameObject first = GameObject.Find("GameManager");

        // A second GameManager that got Start would print the error of adding the tables' keys again.
        string printed = Printed(() => {
            Click("Menu", "NextScene");
            Click("Menu", "LoadScene", "Menu");
        });

        // An empty capture means neither scene change printed anything, not even an exception
        // logged by MonoBehaviour.Call.
        Assert.Equal("", printed);
        // Exactly one GameManager remains, and it is the one from the first menu.
        Assert.Same(first, Engine.objects.Single(o => o.name == "GameManager"));
    }

    [Fact]
    public void MakeSoundPlaysAndStopMusicMutes()
    {
        Click("GameManager", "makeSound");
        Assert.True(GameObject.Find("GameManager").GetComponent<AudioSource>().isPlaying);

        Click("Menu", "LoadScene", "GameOver");
        Assert.True(GameObject.Find("Music").GetComponent<AudioSource>().mute);
    }

    [Fact]
    public void RawImageTextureShowsItsTexture()
    {
        Click("Menu", "NextScene");

        // Program.Picture names each placeholder texture after its field, so the name shows which
        // field the RawImage received.
        Assert.Equal("m_Texture", GameObject.Find("Map").GetComponent<RawImage>().texture.name);
    }

    [Fact]
    public void PhoneNumberIsFormattedAsTypedAndALetterIsRefused()
    {
        TMP_PhoneNumberValidator validator = new TMP_PhoneNumberValidator();
        string text = "";
        int pos = 0;

        foreach (char ch in "5551234567")
            validator.Validate(ref text, ref pos, ch);
        Assert.Equal("(555) 123-4567", text);

        // A return value of (char)0 means the character was refused, and the text stays unchanged.
        Assert.Equal((char)0, validator.Validate(ref text, ref pos, 'a'));
        Assert.Equal("(555) 123-4567", text);
    }

    [Fact]
    public void StartProgramTakesEachLineAsAClickAndPrintsTheScreen()
    {
        // After three lines ReadLine returns null, so Main's loop ends and Main returns.
        Console.SetIn(new StringReader("Menu NextScene\nTrade buy buy3\nPhone 555\n"));

        string printed = Printed(Program.Main);

        Assert.Contains("== Game\n", printed);
        Assert.Contains("buy3Owned  Owned: 1\n", printed);
        Assert.Contains("Phone  (555) \n", printed);
    }

    [Fact]
    public void WeightCountsGoodsAndCapacityCountsPackAnimals()
    {
        GameManager.inventory["iron"] = 2;
        GameManager.inventory["tea"] = 3;
        GameManager.inventory["cattle"] = 4;
        GameManager.inventory["horse"] = 1;
        GameManager.inventory["camel"] = 1;

        GameManager.Weight();
        GameManager.Capacity();

        Assert.Equal((19, 64), (GameManager.weight, GameManager.capacity));
    }

    [Fact]
    public void OverWeightOnlyPastCapacity()
    {
        GameManager.weight = 28;
        // A weight equal to the capacity is not overweight; only 29 is.
        Assert.False(GameManager.overWeight());

        GameManager.weight = 29;
        Assert.True(GameManager.overWeight());
    }

    [Fact]
    public void SpeedAveragesTheAnimalsAndTravelTimeRoundsDown()
    {
        GameManager.inventory["horse"] = 1;

        Assert.Equal(5, GameManager.Speed());
        // Days are rounded down: 22 for 1115 at speed 5, and a distance of 0 gives 0 days.
        Assert.Equal(22, GameManager.travelTime(1115));
        Assert.Equal(0, GameManager.travelTime(0));
    }
}
