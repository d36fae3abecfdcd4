/*
 * Keeps the whole trading state of the game in static fields: the caravan's gold and stock, the
 * current city's prices and neighbours, and a day, month and year calendar. Start fills the
 * inventory and price tables with every key the other methods read, then calls resetCity to load
 * the starting city, so the helpers depend on Start having run first. Weight, Capacity and
 * overWeight form a chain: the first two refresh the static weight and capacity fields from
 * inventory, and the third only compares those fields. nextDay advances the calendar, charges
 * monthly upkeep from gold, and switches scene on bankruptcy or in the final year. Speed and
 * travelTime turn the herd in inventory and a neighbour distance into a trip length; because all
 * of this state is static, every caller of GameManager sees the same values.
 */
using UnityEngine.SceneManagement;
using System.Collections;
using System;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Random = UnityEngine.Random;



/// <summary>
/// Derives from MonoBehaviour, which is what lets Unity call Start when an instance is in a scene;
/// every other member is static and is reached through the class name, not through an instance.
/// </summary>
public class GameManager : MonoBehaviour
{

    public static GameManager gameManager;
    // name of good and the amount held, meant to represent the merchant's inventory at any given city.
    public static Hashtable inventory = new Hashtable();

    // name of good and the city's price.
    
    public static Hashtable prices = new Hashtable();

    /// <summary>
    /// Starts at 28, which is what Capacity() gives for the starting single donkey (8 + 20 × 1). It
    /// is not recomputed on its own, so after the herd changes Capacity() must be called again.
    /// </summary>
    public static int capacity = 28;



    // string used to display current date.
    public static string[] monthArray = { "al-Muḥarram", "Ṣafar", "Rabīʿ al-ʾAwwal", "Rabīʿ ath-Thānī", "Jumādā al-ʾAwwal", "Jumādā ath-Thāniyah", "Rajab", "Shaʿbān", "Ramaḍān", "Shawwāl", "Ḏū al-Qaʿdah", "Ḏū al-Ḥijjah" };

    /// <summary>
    /// Days run from 1 to 30 in every month; nextDay turns day 30 into day 1 instead of going to
    /// 31.
    /// </summary>
    public static int day = 1;
    /// <summary>
    /// Index into monthArray, valid from 0 to 11. It begins at 3, so the game opens on the fourth
    /// entry of the array.
    /// </summary>
    public static int monthIndex = 3;
    /// <summary>
    /// Cached name for monthIndex, set once by the static initializer. Any code that changes
    /// monthIndex must also reassign this, as nextDay does in both of its branches.
    /// </summary>
    public static string month = monthArray[monthIndex];
    /// <summary>
    /// nextDay loads the GameOver scene when this reaches 670, which takes eleven year rollovers
    /// from this starting value.
    /// </summary>
    public static int year = 659;

    /// <summary>
    /// Up to three neighbours of the current city. "NA" marks an empty slot, and every case in
    /// resetCity assigns all three slots, so no city keeps an earlier city's neighbour.
    /// </summary>
    public static string neighbor1 = "NA";
    public static string neighbor2 = "NA";
    public static string neighbor3 = "NA";

    /// <summary>
    /// Distance in kilometres to the neighbour in the matching slot. resetCity stores 0 beside each
    /// "NA" slot. These initial 1000 values last only until Start calls resetCity.
    /// </summary>
    public static int distNeigh1 = 1000;
    public static int distNeigh2 = 1000;
    public static int distNeigh3 = 1000;

    /// <summary>
    /// Start passes this value to resetCity, so it chooses the starting city. After that, resetCity
    /// keeps it equal to the last city it matched.
    /// </summary>
    public static string city = "Tabriz";

    
    /// <summary>
    /// Names of the three goods on sale in the current city. Each one pairs with the prices entry
    /// of the same key name, e.g. with buy1 = "wood", prices["buy1"] is what that wood costs here.
    /// </summary>
    public static string buy1;
    public static string buy2;
    public static string buy3;
    /// <summary>
    /// Name of the animal on sale in the current city, priced by prices["buyAnimal"]; resetCity
    /// sets it to "donkey" except in four cities.
    /// </summary>
    public static string buyAnimal;

    /// <summary>
    /// Total load computed by Weight(). It is 0 until that method first runs and goes stale
    /// whenever inventory changes without another call.
    /// </summary>
    public static int weight;


    

    // Start is called before the first frame update
    void Start()
    {
        // Hashtable.Add throws if a key is already present, so this setup can run only once for
        // the lifetime of these static tables. Gold starts at 75, the caravan owns one donkey, and
        // every other good and animal starts at 0.
        inventory.Add("gold", 75);
        inventory.Add("amber", 0);
        inventory.Add("carpets", 0);
        inventory.Add("cattle", 0);
        inventory.Add("cheese", 0);
        inventory.Add("clay", 0);
        inventory.Add("fur", 0);
        inventory.Add("iron", 0);
        inventory.Add("lacquerware", 0);
        inventory.Add("rice", 0);
        inventory.Add("sheep", 0);
        inventory.Add("silk", 0);
        inventory.Add("spices", 0);
        inventory.Add("tea", 0);
        inventory.Add("wheat", 0);
        inventory.Add("wood", 0);
        inventory.Add("wool", 0);
        inventory.Add("camel", 0);
        // This one donkey is why capacity starts at 28 and why the first monthly upkeep is 7 gold
        // rather than the fixed 5.
        inventory.Add("donkey", 1);
        inventory.Add("horse", 0);



        // Every price key gets a placeholder 10 so that it exists before resetCity assigns by key.
        // Each city case in resetCity rewrites all 23 entries, so these placeholders stop
        // mattering once the call below has run for a known city.
        prices.Add("buy1", 10);
        prices.Add("buy2", 10);
        prices.Add("buy3", 10);
        prices.Add("buyAnimal", 10);

        prices.Add("amber", 10);
        prices.Add("carpets", 10);
        prices.Add("cattle", 10);
        prices.Add("cheese", 10);
        prices.Add("clay", 10);
        prices.Add("fur", 10);
        prices.Add("iron", 10);
        prices.Add("lacquerware", 10);
        prices.Add("rice", 10);
        prices.Add("sheep", 10);
        prices.Add("silk", 10);
        prices.Add("spices", 10);
        prices.Add("tea", 10);
        prices.Add("wheat", 10);
        prices.Add("wood", 10);
        prices.Add("wool", 10);
        prices.Add("camel", 10);
        prices.Add("donkey", 10);
        prices.Add("horse", 10);

        // The starting city's neighbours, goods and prices replace the placeholders above.
        resetCity(city);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    /// <summary>
    /// Sums unit weights: 1 each for wool, silk and tea; 2 for spices; 3 for fur; 4 for cheese,
    /// wheat, lacquerware and carpets; 6 for rice and wood; 8 for amber, iron and clay. Gold and
    /// all five animal kinds add nothing. Example: 2 silk, 1 fur and 3 iron give 2 + 3 + 24 = 29.
    /// The result is only stored in the weight field, so this must run before overWeight reads it.
    /// </summary>
    public static void Weight()
    {
        weight = (int)inventory["wool"] + (int)inventory["silk"] + (int)inventory["tea"] + 2* (int)inventory["spices"] + 3 * (int)inventory["fur"] 
            + 4 * ((int)inventory["cheese"] + (int)inventory["wheat"] + (int)inventory["lacquerware"] + (int)inventory["carpets"])
            + 6 * ((int)inventory["rice"] + (int)inventory["wood"]) + 8 * ((int)inventory["amber"] + (int)inventory["iron"] + (int)inventory["clay"]); 
    }

    /// <summary>
    /// A base of 8 plus 20 per donkey, 16 per horse and 20 per camel; sheep and cattle add no
    /// capacity. Example: 2 donkeys and 1 horse give 8 + 40 + 16 = 64.
    /// </summary>
    public static void Capacity()
    {
        capacity = 8 + 20 * (int)inventory["donkey"] + 16 * (int)inventory["horse"] + 20 * (int)inventory["camel"];
    }

    /// <summary>
    /// Compares the cached fields only, so Weight() and Capacity() need to be called first or the
    /// answer comes from stale numbers. A load equal to capacity is allowed: a weight of 28 against
    /// a capacity of 28 returns false.
    /// </summary>
    public static Boolean overWeight()
    {
        if (capacity < weight)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// Every month has 30 days. Upkeep, the bankruptcy check and the month and year changes happen
    /// only on the call that turns day 30 into day 1, so gold changes on one call in thirty.
    /// </summary>
    public static void nextDay()
    {
        

        // if it's the last day of the month, run the code
        if (day == 30)
        {
            
            // resets the day of the month and deducts expenses.
            day = 1;



            // Monthly upkeep is 2 per donkey and per sheep, 5 per camel plus a fixed 5 from the +
            // 1, 8 per cattle, and 1 per horse, because the horse count sits outside the 8 ×
            // product. Example with the starting herd of one donkey: 2 × 1 + 5 × (0 + 1) + 0 = 7,
            // so 75 gold becomes 68.
            inventory["gold"] = (int)inventory["gold"] - 2 * ((int)inventory["donkey"] + (int)inventory["sheep"]) - 5 * ((int)inventory["camel"] + 1) - (8 * (int)inventory["cattle"] + (int)inventory["horse"]);

            // A balance of exactly 0 does not count as bankrupt; only a negative one requests the
            // Bankrupt scene. The method does not return here, so the month and year below still
            // advance on the same call.
            if ((int)inventory["gold"] < 0)
            {
                // bankrupt
                SceneManager.LoadScene("Bankrupt");

            }



            // increments month and checks if game should end
            if (monthIndex == 11)
            {
                // monthIndex wraps from 11 back to 0, and month is refreshed from it so the shown
                // name matches the index.
                monthIndex = 0;
                month = monthArray[monthIndex];

                // The year only changes at this wrap; from the starting 659 it reaches 670 on the
                // eleventh wrap.
                year++;
                if (year == 670)
                {
                    // Because the test is for equality, GameOver is requested only on the wrap
                    // that lands exactly on 670.
                    SceneManager.LoadScene("GameOver");
                }
            }
            else
            {
                // month has to be reassigned with the index because it is a cached string, not
                // derived when it is read.
                monthIndex++;
                month = monthArray[monthIndex];
            }

        }
        // if it isn't the last day of the month, increments the day by 1.
        else
        {
            day++;
            

        }

        

    }

    // calculates the speed of the caravan and the time taken to reach the destination
    public static int Speed()
    {

        // The leading 1 in the count matches the base 4 in the sum below, acting as one extra
        // member that moves at 4. Each animal then adds its own rate: 4 for donkeys and sheep, 5
        // for cattle, 6 for camels and 8 for horses.
        int animalCount = 1 + (int)inventory["donkey"] + (int)inventory["camel"] + (int)inventory["horse"] + (int)inventory["sheep"] + (int)inventory["cattle"];
        // Integer division averages those rates and rounds down. Example: one donkey and one horse
        // give (4 + 4 + 8) / 3 = 5; one donkey alone gives (4 + 4) / 2 = 4. Since every rate is at
        // least 4 and at most 8, the result stays between 4 and 8 while all counts are
        // non-negative.
        int speed = (4 + 4 * ((int)inventory["donkey"] + (int)inventory["sheep"]) + 5 * (int)inventory["cattle"] + 6 * (int)inventory["camel"] + 8 * (int)inventory["horse"]) / animalCount;

        return speed;
    }

    // calculates the travel time for a distance. Rounds down.
    public static int travelTime(int distance)
    {
        // Integer division drops any remainder. Example: the 873 km from Tabriz to Sarai at speed
        // 4 gives 873 / 40 = 21, and at speed 5 gives 873 / 50 = 17. With Speed() at least 4 the
        // divisor is never zero, but any distance below speed × 10, including the 0 stored beside
        // an "NA" neighbour, gives 0.
        return (distance / (Speed() * 10));
    }

    

    /// <summary>
    /// Loads everything that depends on the city: its name, its neighbours with distances, the
    /// three goods and one animal on sale, and a fresh random draw for all 23 price entries. A name
    /// that matches no case changes nothing, because the switch has no default branch. Calling it
    /// again for the same city draws new prices, so repeated calls can give different results.
    /// </summary>
    public static void resetCity(string city)
    {
        
        // The parameter hides the static field of the same name, which is why each case assigns
        // through GameManager.city; a bare city = ... would only change the parameter.
        switch (city)
        {
            // Neighbour links match in both directions with equal distances, e.g. Constantinople
            // lists Tabriz at 1115 km and Tabriz lists Constantinople at 1115 km, so a trip takes
            // the same time either way.
            case "Constantinople":
                // name of the city
                GameManager.city = "Constantinople";

                // names of the neighbors
                neighbor1 = "Tabriz";
                neighbor2 = "NA";
                neighbor3 = "NA";

                // distance to the neighbors in kilometers
                distNeigh1 = 1115;
                // Each "NA" neighbour is paired with a distance of 0 in every case that has one.
                distNeigh2 = 0; 
                distNeigh3 = 0;

                buy1 = "wood";
                buy2 = "carpets";
                buy3 = "iron";
                buyAnimal = "donkey";

                // sets the prices for each good available for purchase in the hashtable.
                prices["buy1"] = Random.Range(6, 8);
                // Integer Random.Range excludes its upper bound, so (40, 44) yields 40 to 43, and
                // (6, 8) on the line above yields 6 or 7.
                prices["buy2"] = Random.Range(40, 44);
                prices["buy3"] = Random.Range(8, 12);
                prices["buyAnimal"] = Random.Range(20, 22);

                // Per-good entries are drawn apart from the slot entries, so the same good can
                // have two prices in one city: carpets are offered through buy2 at 40–43 here,
                // while prices["carpets"] draws 36–39.
                prices["amber"] = Random.Range(23, 27);
                prices["carpets"] = Random.Range(36, 40);
                prices["cattle"] = Random.Range(30, 35);
                prices["cheese"] = Random.Range(6, 8);
                prices["clay"] = Random.Range(10, 12);
                prices["fur"] = Random.Range(32, 37);
                prices["iron"] = Random.Range(6, 8);
                prices["lacquerware"] = Random.Range(60, 80);
                prices["rice"] = Random.Range(20, 22);
                prices["sheep"] = Random.Range(23, 27);
                // Silk draws from 380 to 499 here, far above its range in any other case of this
                // switch.
                prices["silk"] = Random.Range(380, 500);
                prices["spices"] = Random.Range(80, 120);
                prices["tea"] = Random.Range(40, 60);
                prices["wheat"] = Random.Range(10, 12);
                prices["wood"] = Random.Range(6, 8);
                prices["wool"] = Random.Range(10, 12);
                prices["camel"] = Random.Range(50, 67);
                // With the exclusive upper bound, (20, 21) always returns 20. Other cases use
                // single-value ranges such as (1, 2) in the same way, which fixes that price for
                // the city.
                prices["donkey"] = Random.Range(20, 21);
                prices["horse"] = Random.Range(45, 60);



                break;

            // Kaffa, like Constantinople and Delhi, has a single neighbour; its other two slots
            // stay "NA" with distance 0.
            case "Kaffa":
                // name of the city
                GameManager.city = "Kaffa";

                // names of the neighbors
                neighbor1 = "Sarai";
                neighbor2 = "NA";
                neighbor3 = "NA";

                // distance to the neighbors in kilometers
                distNeigh1 = 705;
                distNeigh2 = 0;
                distNeigh3 = 0;

                buy1 = "wood";
                buy2 = "amber";
                buy3 = "fur";
                buyAnimal = "donkey";

                // sets the prices for each good available for purchase in the hashtable.
                prices["buy1"] = Random.Range(4, 6);
                // Wood is offered through buy1 at 4–5 here, while prices["wood"] below draws (2,
                // 3) and so is always 2.
                prices["buy2"] = Random.Range(18, 20);
                prices["buy3"] = Random.Range(23, 27);
                prices["buyAnimal"] = Random.Range(18, 22);

                prices["amber"] = Random.Range(14, 17);
                prices["carpets"] = Random.Range(47, 57);
                prices["cattle"] = Random.Range(27, 32);
                prices["cheese"] = Random.Range(3, 7);
                prices["clay"] = Random.Range(2, 4);
                prices["fur"] = Random.Range(14, 16);
                prices["iron"] = Random.Range(9, 10);
                prices["lacquerware"] = Random.Range(45, 60);
                prices["rice"] = Random.Range(18, 19);
                prices["sheep"] = Random.Range(16, 18);
                prices["silk"] = Random.Range(250, 425);
                prices["spices"] = Random.Range(70, 100);
                prices["tea"] = Random.Range(34, 50);
                prices["wheat"] = Random.Range(3, 4);
                prices["wood"] = Random.Range(2, 3);
                prices["wool"] = Random.Range(8, 12);
                prices["camel"] = Random.Range(20, 43);
                prices["donkey"] = Random.Range(14, 18);
                prices["horse"] = Random.Range(44, 47);

                break;

            // Sarai has three neighbours. It joins Kaffa to Tabriz and reaches Almalyk over the
            // longest link in this switch.
            case "Sarai":
                // name of the city
                GameManager.city = "Sarai";

                // names of the neighbors
                neighbor1 = "Kaffa";
                neighbor2 = "Tabriz";
                neighbor3 = "Almalyk";

                // distance to the neighbors in kilometers
                distNeigh1 = 705;
                distNeigh2 = 873;
                // At the slowest speed of 4, this 1505 km link gives travelTime 1505 / 40 = 37,
                // the most for any link.
                distNeigh3 = 1505;

                buy1 = "fur";
                buy2 = "wheat";
                buy3 = "iron";
                buyAnimal = "donkey";

                // sets the prices for each good available for purchase in the hashtable.
                prices["buy1"] = Random.Range(12, 17);
                prices["buy2"] = Random.Range(2, 6);
                prices["buy3"] = Random.Range(6, 8);
                prices["buyAnimal"] = Random.Range(17, 21);

                prices["amber"] = Random.Range(14, 17);
                prices["carpets"] = Random.Range(50, 67);
                prices["cattle"] = Random.Range(27, 31);
                prices["cheese"] = Random.Range(2, 3);
                prices["clay"] = Random.Range(2, 3);
                prices["fur"] = Random.Range(10, 12);
                prices["iron"] = Random.Range(4, 6);
                prices["lacquerware"] = Random.Range(32, 45);
                prices["rice"] = Random.Range(4, 8);
                prices["sheep"] = Random.Range(16, 18);
                prices["silk"] = Random.Range(250, 350);
                prices["spices"] = Random.Range(40, 80);
                prices["tea"] = Random.Range(32, 50);
                // (1, 2) always yields 1, so wheat here has a fixed price for every visit.
                prices["wheat"] = Random.Range(1, 2);
                prices["wood"] = Random.Range(3, 5);
                prices["wool"] = Random.Range(8, 10);
                prices["camel"] = Random.Range(38, 47);
                prices["donkey"] = Random.Range(14, 17);
                prices["horse"] = Random.Range(55, 70);

                break;

            // Tabriz is the initial value of the city field, so Start loads this case and these
            // are the first prices drawn.
            case "Tabriz":
                // name of the city
                GameManager.city = "Tabriz";

                // names of the neighbors
                neighbor1 = "Constantinople";
                neighbor2 = "Sarai";
                neighbor3 = "Tehran";

                // distance to the neighbors in kilometers
                distNeigh1 = 1115;
                distNeigh2 = 873;
                // At the starting speed of 4, the 393 km to Tehran gives travelTime 393 / 40 = 9.
                distNeigh3 = 393;

                // Cattle and sheep are also inventory keys that Speed and nextDay read, so holding
                // them changes both the travel speed and the monthly upkeep.
                buy1 = "cattle";
                buy2 = "sheep";
                buy3 = "cheese";
                buyAnimal = "donkey";

                // sets the prices for each good available for purchase in the hashtable.
                prices["buy1"] = Random.Range(20, 24);
                prices["buy2"] = Random.Range(12, 14);
                prices["buy3"] = Random.Range(2, 3);
                prices["buyAnimal"] = Random.Range(16, 18);

                prices["amber"] = Random.Range(19, 23);
                prices["carpets"] = Random.Range(45, 58);
                prices["cattle"] = Random.Range(18, 20);
                prices["cheese"] = Random.Range(1, 2);
                prices["clay"] = Random.Range(8, 10);
                prices["fur"] = Random.Range(20, 24);
                prices["iron"] = Random.Range(11, 15);
                prices["lacquerware"] = Random.Range(32, 50);
                prices["rice"] = Random.Range(6, 10);
                prices["sheep"] = Random.Range(10, 12);
                prices["silk"] = Random.Range(250, 350);
                prices["spices"] = Random.Range(45, 80);
                prices["tea"] = Random.Range(27, 45);
                prices["wheat"] = Random.Range(7, 8);
                prices["wood"] = Random.Range(10, 12);
                prices["wool"] = Random.Range(4, 7);
                prices["camel"] = Random.Range(50, 68);
                prices["donkey"] = Random.Range(14, 16);
                prices["horse"] = Random.Range(55, 70);
                break;

            // Tehran joins Tabriz to both Isfahan and Samarkand, so every route between the
            // western cities and the eastern ones listed here passes through it.
            case "Tehran":
                // name of the city
                GameManager.city = "Tehran";

                // names of the neighbors
                neighbor1 = "Tabriz";
                neighbor2 = "Isfahan";
                neighbor3 = "Samarkand";

                // distance to the neighbors in kilometers
                distNeigh1 = 393;
                // At speed 5, the 273 km to Isfahan gives travelTime 273 / 50 = 5.
                distNeigh2 = 273;
                distNeigh3 = 1174;

                buy1 = "wool";
                buy2 = "wheat";
                buy3 = "sheep";
                buyAnimal = "donkey";

                // sets the prices for each good available for purchase in the hashtable.
                prices["buy1"] = Random.Range(5, 8);
                prices["buy2"] = Random.Range(3, 4);
                prices["buy3"] = Random.Range(12, 14);
                prices["buyAnimal"] = Random.Range(20, 21);

                prices["amber"] = Random.Range(16, 18);
                prices["carpets"] = Random.Range(40, 44);
                prices["cattle"] = Random.Range(18, 20);
                prices["cheese"] = Random.Range(1, 2);
                prices["clay"] = Random.Range(7, 8);
                prices["fur"] = Random.Range(20, 24);
                prices["iron"] = Random.Range(8, 12);
                prices["lacquerware"] = Random.Range(32, 50);
                prices["rice"] = Random.Range(6, 10);
                prices["sheep"] = Random.Range(10, 12);
                // Silk draws 125–199 here, against 380–499 in Constantinople and 250–349 in
                // Tabriz.
                prices["silk"] = Random.Range(125, 200);
                prices["spices"] = Random.Range(45, 80);
                prices["tea"] = Random.Range(27, 45);
                prices["wheat"] = Random.Range(1, 2);
                prices["wood"] = Random.Range(15, 18);
                prices["wool"] = Random.Range(4, 5);
                prices["camel"] = Random.Range(40, 50);
                prices["donkey"] = Random.Range(16, 19);
                prices["horse"] = Random.Range(40, 44);
                break;

            // Isfahan has two neighbours; its third slot is "NA" with distance 0, which travelTime
            // would turn into 0.
            case "Isfahan":
                // name of the city
                GameManager.city = "Isfahan";

                // names of the neighbors
                neighbor1 = "Tehran";
                neighbor2 = "Herat";
                neighbor3 = "NA";

                // distance to the neighbors in kilometers
                distNeigh1 = 273;
                distNeigh2 = 809;
                distNeigh3 = 0;

                buy1 = "clay";
                buy2 = "carpets";
                buy3 = "iron";
                buyAnimal = "donkey";

                // sets the prices for each good available for purchase in the hashtable.
                prices["buy1"] = Random.Range(4, 7);
                prices["buy2"] = Random.Range(38, 41);
                prices["buy3"] = Random.Range(8, 10);
                prices["buyAnimal"] = Random.Range(19, 21);

                prices["amber"] = Random.Range(19, 21);
                prices["carpets"] = Random.Range(32, 38);
                prices["cattle"] = Random.Range(22, 24);
                prices["cheese"] = Random.Range(4, 7);
                prices["clay"] = Random.Range(3, 4);
                prices["fur"] = Random.Range(19, 21);
                prices["iron"] = Random.Range(7, 8);
                prices["lacquerware"] = Random.Range(44, 52);
                prices["rice"] = Random.Range(6, 10);
                prices["sheep"] = Random.Range(14, 18);
                prices["silk"] = Random.Range(125, 200);
                prices["spices"] = Random.Range(30, 35);
                prices["tea"] = Random.Range(25, 40);
                prices["wheat"] = Random.Range(4, 7);
                prices["wood"] = Random.Range(17, 20);
                prices["wool"] = Random.Range(8, 12);
                // (30, 31) and (41, 42) below are single-value draws, so camels are always 30 and
                // horses always 41 here.
                prices["camel"] = Random.Range(30, 31);
                prices["donkey"] = Random.Range(16, 18);
                prices["horse"] = Random.Range(41, 42);
                break;

            // buyAnimal is something other than a donkey in four cases: a camel in Samarkand and
            // Kashgar, a horse in Almalyk and Karakorum.
            case "Samarkand":
                // name of the city
                GameManager.city = "Samarkand";

                // names of the neighbors
                neighbor1 = "Tehran";
                neighbor2 = "Herat";
                neighbor3 = "Almalyk";

                // distance to the neighbors in kilometers
                distNeigh1 = 1174;
                distNeigh2 = 659;
                // 183 km to Almalyk is the shortest link in the switch; even at the slowest speed
                // of 4 it gives 183 / 40 = 4.
                distNeigh3 = 183;

                buy1 = "lacquerware";
                buy2 = "carpets";
                buy3 = "cattle";
                // Each camel in inventory adds 20 to Capacity() and 6 to the Speed() sum, and adds
                // 5 to monthly upkeep in nextDay.
                buyAnimal = "camel";

                // sets the prices for each good available for purchase in the hashtable.
                prices["buy1"] = Random.Range(30, 45);
                prices["buy2"] = Random.Range(37, 41);
                prices["buy3"] = Random.Range(20, 22);
                prices["buyAnimal"] = Random.Range(32, 38);

                prices["amber"] = Random.Range(21, 23);
                prices["carpets"] = Random.Range(33, 37);
                prices["cattle"] = Random.Range(19, 20);
                prices["cheese"] = Random.Range(4, 8);
                prices["clay"] = Random.Range(7, 9);
                prices["fur"] = Random.Range(18, 22);
                prices["iron"] = Random.Range(9, 11);
                prices["lacquerware"] = Random.Range(29, 30);
                prices["rice"] = Random.Range(12, 14);
                prices["sheep"] = Random.Range(14, 18);
                prices["silk"] = Random.Range(120, 180);
                prices["spices"] = Random.Range(30, 35);
                prices["tea"] = Random.Range(25, 40);
                prices["wheat"] = Random.Range(4, 7);
                prices["wood"] = Random.Range(17, 20);
                prices["wool"] = Random.Range(8, 12);
                prices["camel"] = Random.Range(30, 31);
                prices["donkey"] = Random.Range(16, 18);
                prices["horse"] = Random.Range(40, 45);
                break;

            // Herat has three neighbours, and it is the only neighbour Delhi lists.
            case "Herat":
                // name of the city
                GameManager.city = "Herat";

                // names of the neighbors
                neighbor1 = "Isfahan";
                neighbor2 = "Samarkand";
                neighbor3 = "Delhi";

                // distance to the neighbors in kilometers
                distNeigh1 = 809;
                distNeigh2 = 659;
                // At speed 4, the 1201 km to Delhi gives travelTime 1201 / 40 = 30.
                distNeigh3 = 1201;

                buy1 = "clay";
                buy2 = "sheep";
                buy3 = "wool";
                buyAnimal = "donkey";

                // sets the prices for each good available for purchase in the hashtable.
                prices["buy1"] = Random.Range(3, 8);
                prices["buy2"] = Random.Range(11, 14);
                prices["buy3"] = Random.Range(6, 7);
                prices["buyAnimal"] = Random.Range(19, 22);

                prices["amber"] = Random.Range(17, 19);
                prices["carpets"] = Random.Range(37, 39);
                prices["cattle"] = Random.Range(28, 29);
                prices["cheese"] = Random.Range(5, 6);
                prices["clay"] = Random.Range(2, 3);
                prices["fur"] = Random.Range(12, 19);
                prices["iron"] = Random.Range(10, 12);
                prices["lacquerware"] = Random.Range(32, 38);
                prices["rice"] = Random.Range(7, 9);
                prices["sheep"] = Random.Range(9, 11);
                prices["silk"] = Random.Range(112, 140);
                prices["spices"] = Random.Range(20, 22);
                prices["tea"] = Random.Range(18, 25);
                prices["wheat"] = Random.Range(5, 7);
                prices["wood"] = Random.Range(13, 15);
                prices["wool"] = Random.Range(5, 6);
                prices["camel"] = Random.Range(38, 41);
                prices["donkey"] = Random.Range(18, 19);
                prices["horse"] = Random.Range(41, 42);
                break;

            // Delhi's only neighbour is Herat; its other two slots are "NA" with distance 0.
            case "Delhi":
                // name of the city
                GameManager.city = "Delhi";

                // names of the neighbors
                neighbor1 = "Herat";
                neighbor2 = "NA";
                neighbor3 = "NA";

                // distance to the neighbors in kilometers
                distNeigh1 = 1201;
                distNeigh2 = 0;
                distNeigh3 = 0;

                // Spices are offered through buy1 at 20–29 here, while prices["spices"] below
                // draws (19, 20) and so is always 19.
                buy1 = "spices";
                buy2 = "rice";
                buy3 = "wood";
                buyAnimal = "donkey";

                // sets the prices for each good available for purchase in the hashtable.
                prices["buy1"] = Random.Range(20, 30);
                prices["buy2"] = Random.Range(4, 8);
                prices["buy3"] = Random.Range(6, 7);
                prices["buyAnimal"] = Random.Range(20, 23);

                prices["amber"] = Random.Range(27, 32);
                prices["carpets"] = Random.Range(43, 50);
                prices["cattle"] = Random.Range(30, 40);
                prices["cheese"] = Random.Range(8, 12);
                prices["clay"] = Random.Range(10, 12);
                prices["fur"] = Random.Range(25, 29);
                prices["iron"] = Random.Range(15, 18);
                prices["lacquerware"] = Random.Range(50, 60);
                prices["rice"] = Random.Range(3, 4);
                prices["sheep"] = Random.Range(18, 20);
                prices["silk"] = Random.Range(275, 350);
                prices["spices"] = Random.Range(19, 20);
                prices["tea"] = Random.Range(30, 50);
                prices["wheat"] = Random.Range(6, 12);
                prices["wood"] = Random.Range(3, 5);
                prices["wool"] = Random.Range(5, 8);
                prices["camel"] = Random.Range(41, 60);
                prices["donkey"] = Random.Range(18, 20);
                prices["horse"] = Random.Range(44, 53);
                break;

            // Almalyk has three neighbours and is reachable from Sarai only over the 1505 km link.
            case "Almalyk":
                // name of the city
                GameManager.city = "Almalyk";

                // names of the neighbors
                neighbor1 = "Sarai";
                neighbor2 = "Samarkand";
                neighbor3 = "Kashgar";

                // distance to the neighbors in kilometers
                distNeigh1 = 1505;
                distNeigh2 = 183;
                distNeigh3 = 621;

                buy1 = "cattle";
                buy2 = "sheep";
                buy3 = "cheese";
                // Each horse in inventory adds 16 to Capacity(), 8 to the Speed() sum and 1 gold
                // to monthly upkeep.
                buyAnimal = "horse";

                // sets the prices for each good available for purchase in the hashtable.
                prices["buy1"] = Random.Range(19, 20);
                prices["buy2"] = Random.Range(8, 12);
                prices["buy3"] = Random.Range(2, 4);
                prices["buyAnimal"] = Random.Range(40, 45);

                prices["amber"] = Random.Range(24, 31);
                prices["carpets"] = Random.Range(38, 41);
                prices["cattle"] = Random.Range(18, 19);
                prices["cheese"] = Random.Range(1, 2);
                prices["clay"] = Random.Range(4, 5);
                prices["fur"] = Random.Range(20, 24);
                prices["iron"] = Random.Range(8, 10);
                prices["lacquerware"] = Random.Range(32, 44);
                prices["rice"] = Random.Range(12, 14);
                prices["sheep"] = Random.Range(6, 8);
                prices["silk"] = Random.Range(120, 140);
                prices["spices"] = Random.Range(25, 32);
                prices["tea"] = Random.Range(19, 22);
                prices["wheat"] = Random.Range(5, 8);
                prices["wood"] = Random.Range(3, 5);
                prices["wool"] = Random.Range(6, 7);
                prices["camel"] = Random.Range(36, 38);
                prices["donkey"] = Random.Range(12, 18);
                prices["horse"] = Random.Range(38, 39);
                break;

            // Kashgar has two neighbours; its third slot is "NA" with distance 0.
            case "Kashgar":
                // name of the city
                GameManager.city = "Kashgar";

                // names of the neighbors
                neighbor1 = "Almalyk";
                neighbor2 = "Turfan";
                neighbor3 = "NA";

                // distance to the neighbors in kilometers
                distNeigh1 = 621;
                distNeigh2 = 885;
                distNeigh3 = 0;

                buy1 = "sheep";
                buy2 = "wool";
                buy3 = "iron";
                // The camel is the animal on sale here, as in Samarkand, priced at 29–34 through
                // buyAnimal.
                buyAnimal = "camel";

                // sets the prices for each good available for purchase in the hashtable.
                prices["buy1"] = Random.Range(10, 12);
                prices["buy2"] = Random.Range(6, 7);
                prices["buy3"] = Random.Range(8, 9);
                prices["buyAnimal"] = Random.Range(29, 35);

                prices["amber"] = Random.Range(22, 25);
                prices["carpets"] = Random.Range(37, 39);
                prices["cattle"] = Random.Range(23, 25);
                prices["cheese"] = Random.Range(3, 4);
                prices["clay"] = Random.Range(4, 7);
                prices["fur"] = Random.Range(20, 25);
                prices["iron"] = Random.Range(5, 7);
                prices["lacquerware"] = Random.Range(32, 34);
                prices["rice"] = Random.Range(14, 15);
                prices["sheep"] = Random.Range(6, 9);
                prices["silk"] = Random.Range(100, 130);
                prices["spices"] = Random.Range(30, 32);
                prices["tea"] = Random.Range(18, 21);
                prices["wheat"] = Random.Range(9, 10);
                prices["wood"] = Random.Range(4, 10);
                prices["wool"] = Random.Range(5, 6);
                prices["camel"] = Random.Range(28, 29);
                prices["donkey"] = Random.Range(17, 18);
                prices["horse"] = Random.Range(44, 46);
                break;

            // Turfan has three neighbours, including the 1457 km link to Xian, the second longest
            // in the switch.
            case "Turfan":
                // name of the city
                GameManager.city = "Turfan";

                // names of the neighbors
                neighbor1 = "Kashgar";
                neighbor2 = "Karakorum";
                neighbor3 = "Xian";

                // distance to the neighbors in kilometers
                distNeigh1 = 885;
                distNeigh2 = 932;
                distNeigh3 = 1457;

                buy1 = "sheep";
                buy2 = "wool";
                buy3 = "cheese";
                buyAnimal = "donkey";

                // sets the prices for each good available for purchase in the hashtable.
                prices["buy1"] = Random.Range(10, 12);
                prices["buy2"] = Random.Range(6, 7);
                prices["buy3"] = Random.Range(2, 5);
                prices["buyAnimal"] = Random.Range(16, 19);

                prices["amber"] = Random.Range(22, 27);
                prices["carpets"] = Random.Range(42, 45);
                prices["cattle"] = Random.Range(25, 27);
                prices["cheese"] = Random.Range(1, 2);
                prices["clay"] = Random.Range(6, 9);
                prices["fur"] = Random.Range(22, 24);
                prices["iron"] = Random.Range(10, 12);
                prices["lacquerware"] = Random.Range(20, 24);
                prices["rice"] = Random.Range(10, 12);
                prices["sheep"] = Random.Range(6, 9);
                prices["silk"] = Random.Range(90, 120);
                prices["spices"] = Random.Range(30, 32);
                prices["tea"] = Random.Range(14, 16);
                prices["wheat"] = Random.Range(11, 12);
                prices["wood"] = Random.Range(4, 8);
                prices["wool"] = Random.Range(5, 6);
                prices["camel"] = Random.Range(36, 38);
                prices["donkey"] = Random.Range(14, 16);
                prices["horse"] = Random.Range(48, 51);
                break;

            // Karakorum links Turfan, Xian and Khanbaliq, and it sells a horse rather than a
            // donkey.
            case "Karakorum":
                // name of the city
                GameManager.city = "Karakorum";

                // names of the neighbors
                neighbor1 = "Turfan";
                neighbor2 = "Xian";
                neighbor3 = "Khanbaliq";

                // distance to the neighbors in kilometers
                distNeigh1 = 932;
                distNeigh2 = 1073;
                distNeigh3 = 725;

                buy1 = "sheep";
                buy2 = "cheese";
                buy3 = "fur";
                buyAnimal = "horse";

                // sets the prices for each good available for purchase in the hashtable.
                prices["buy1"] = Random.Range(7, 11);
                prices["buy2"] = Random.Range(2, 3);
                prices["buy3"] = Random.Range(14, 19);
                prices["buyAnimal"] = Random.Range(41, 43);

                prices["amber"] = Random.Range(27, 32);
                prices["carpets"] = Random.Range(50, 55);
                prices["cattle"] = Random.Range(25, 27);
                prices["cheese"] = Random.Range(1, 2);
                prices["clay"] = Random.Range(2, 3);
                prices["fur"] = Random.Range(12, 14);
                prices["iron"] = Random.Range(14, 18);
                prices["lacquerware"] = Random.Range(26, 28);
                prices["rice"] = Random.Range(10, 12);
                prices["sheep"] = Random.Range(6, 7);
                prices["silk"] = Random.Range(95, 125);
                prices["spices"] = Random.Range(35, 40);
                prices["tea"] = Random.Range(14, 16);
                prices["wheat"] = Random.Range(10, 12);
                prices["wood"] = Random.Range(18, 20);
                prices["wool"] = Random.Range(6, 7);
                prices["camel"] = Random.Range(40, 41);
                prices["donkey"] = Random.Range(16, 17);
                // (39, 40) always yields 39, so prices["horse"] here sits below the 41–42 drawn
                // for the horse sold through buyAnimal.
                prices["horse"] = Random.Range(39, 40);
                break;

            // Xian has three neighbours; both Turfan and Karakorum list it too.
            case "Xian":
                // name of the city
                GameManager.city = "Xian";

                // names of the neighbors
                neighbor1 = "Turfan";
                neighbor2 = "Karakorum";
                neighbor3 = "Khanbaliq";

                // distance to the neighbors in kilometers
                distNeigh1 = 1457;
                distNeigh2 = 1073;
                distNeigh3 = 667;

                // Silk is offered through buy1 at 100–119 here, while prices["silk"] in the same
                // city draws 80–89.
                buy1 = "silk";
                buy2 = "tea";
                buy3 = "rice";
                buyAnimal = "donkey";

                // sets the prices for each good available for purchase in the hashtable.
                prices["buy1"] = Random.Range(100, 120);
                prices["buy2"] = Random.Range(10, 15);
                prices["buy3"] = Random.Range(6, 8);
                prices["buyAnimal"] = Random.Range(20, 24);

                prices["amber"] = Random.Range(32, 45);
                prices["carpets"] = Random.Range(60, 62);
                prices["cattle"] = Random.Range(30, 32);
                prices["cheese"] = Random.Range(4, 8);
                prices["clay"] = Random.Range(8, 9);
                prices["fur"] = Random.Range(30, 40);
                prices["iron"] = Random.Range(19, 20);
                prices["lacquerware"] = Random.Range(26, 28);
                prices["rice"] = Random.Range(4, 6);
                prices["sheep"] = Random.Range(12, 15);
                prices["silk"] = Random.Range(80, 90);
                prices["spices"] = Random.Range(100, 110);
                prices["tea"] = Random.Range(9, 10);
                prices["wheat"] = Random.Range(9, 10);
                prices["wood"] = Random.Range(10, 12);
                prices["wool"] = Random.Range(6, 8);
                prices["camel"] = Random.Range(42, 44);
                prices["donkey"] = Random.Range(18, 20);
                prices["horse"] = Random.Range(50, 65);
                break;

            // Khanbaliq links only to Karakorum and Xian; its third slot is "NA" with distance 0.
            case "Khanbaliq":
                // name of the city
                GameManager.city = "Khanbaliq";

                // names of the neighbors
                neighbor1 = "Karakorum";
                neighbor2 = "Xian";
                neighbor3 = "NA";

                // distance to the neighbors in kilometers
                distNeigh1 = 725;
                distNeigh2 = 667;
                distNeigh3 = 0;

                // Like Xian, Khanbaliq offers silk through buy1 at 100–112 while its own
                // prices["silk"] draws 80–89.
                buy1 = "silk";
                buy2 = "tea";
                buy3 = "lacquerware";
                buyAnimal = "donkey";

                // sets the prices for each good available for purchase in the hashtable.
                prices["buy1"] = Random.Range(100, 113);
                prices["buy2"] = Random.Range(16, 18);
                prices["buy3"] = Random.Range(20, 25);
                prices["buyAnimal"] = Random.Range(22, 26);

                prices["amber"] = Random.Range(40, 50);
                prices["carpets"] = Random.Range(60, 65);
                prices["cattle"] = Random.Range(33, 37);
                prices["cheese"] = Random.Range(4, 8);
                prices["clay"] = Random.Range(18, 22);
                prices["fur"] = Random.Range(30, 42);
                prices["iron"] = Random.Range(20, 22);
                prices["lacquerware"] = Random.Range(18, 20);
                prices["rice"] = Random.Range(8, 9);
                prices["sheep"] = Random.Range(12, 17);
                prices["silk"] = Random.Range(80, 90);
                prices["spices"] = Random.Range(80, 90);
                prices["tea"] = Random.Range(12, 14);
                prices["wheat"] = Random.Range(8, 11);
                prices["wood"] = Random.Range(18, 24);
                prices["wool"] = Random.Range(6, 8);
                prices["camel"] = Random.Range(38, 39);
                prices["donkey"] = Random.Range(19, 21);
                prices["horse"] = Random.Range(45, 52);
                break;
        }

    }

    /// <summary>
    /// These three helpers only forward to the given AudioSource. Setting mute silences the source
    /// without stopping its playback, UnmuteSound makes it audible again, and PlaySound starts its
    /// assigned clip.
    /// </summary>
    public static void MuteSound(AudioSource sound)
    {
        sound.mute = true;
    }
    public static void UnmuteSound(AudioSource sound)
    {
        sound.mute = false;
    }
    public static void PlaySound(AudioSource sound)
    {
        sound.Play();
    }
}
