// The start program plays the engine's part: it builds each scene in code, runs frames, takes each
// line of standard input as a button's click and prints the screen.
using System;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    public static void Main()
    {
        BuildSettings();
        SceneManager.LoadScene(0);
        Engine.Frame();
        Print();

        TMP_PhoneNumberValidator validator = new TMP_PhoneNumberValidator();
        string phone = "";
        int caret = 0;
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length > 1 && words[0] == "Phone")
            {
                // Typed a character at a time, as TextMesh Pro's input field hands them on.
                foreach (char typed in words[1])
                    validator.Validate(ref phone, ref caret, typed);
                Console.WriteLine("Phone  " + phone);
            }
            else if (words.Length > 1)
            {
                // A button's OnClick: the method on the object of that name, with its argument.
                GameObject.Find(words[0])?.SendMessage(words[1], words.Length > 2 ? words[2] : null);
            }
            Engine.Frame();
            Print();
        }
    }

    // The scenes in build order; NextScene goes from the menu to the game, and nextDay loads the last two by name.
    public static void BuildSettings()
    {
        SceneManager.buildSettings = new (string, Action)[] { ("Menu", Menu), ("Game", Game), ("GameOver", GameOver), ("Bankrupt", Bankrupt) };
    }

    static void Menu()
    {
        new GameObject("Menu").AddComponent<Scene_Manager>();
        GameObject manager = new GameObject("GameManager");
        manager.AddComponent<GameManager>();
        manager.AddComponent<Persist>();
        manager.AddComponent<AudioSource>();
        manager.AddComponent<PlaySound>();
    }

    static void Game()
    {
        Label<CityLabel>("City");
        Label<DateLabel>("Date");
        Label<GoldLabel>("Gold");
        Label<WeightLabel>("Weight");
        Picture<RawImageTexture>("Map");
        new GameObject("Trade").AddComponent<Purchase>();
        // Made before the travel row, so that a destination it shows again is updated in the same frame.
        GameObject caravan = new GameObject("Caravan");
        caravan.AddComponent<Travel>();

        foreach (int number in new[] { 1, 2, 3, 0 })
        {
            string slot = number == 0 ? "buyAnimal" : "buy" + number;
            Picture<BuyImage>(slot + "Image").BuyNumber = number;
            Label<BuyNames>(slot + "Name").buyNumber = number;
            Label<PriceLabel>(slot + "Price").item = slot;
            Label<Quantity>(slot + "Owned").item = slot;
        }
        foreach (string good in GameManager.inventory.Keys.Cast<string>().Where(k => k != "gold").OrderBy(k => k))
        {
            Label<PriceLabel>(good + "Price").item = good;
            Label<Quantity>(good + "Owned").item = good;
        }
        foreach (string neighbor in new[] { "neighbor1", "neighbor2", "neighbor3" })
        {
            DestinLabel destination = Label<DestinLabel>(neighbor);
            destination.destination = neighbor;
            Label<DistanceLabel>(neighbor + "Days").destination = neighbor;
            if (neighbor != "neighbor1")
            {
                TravelHide hide = caravan.AddComponent<TravelHide>();
                hide.destination = neighbor;
                hide.button = destination.gameObject;
            }
        }
        new GameObject("Menu").AddComponent<Scene_Manager>();
    }

    static void GameOver()
    {
        Label<ScoreLabel>("Score");
        GameObject music = new GameObject("Music");
        music.AddComponent<AudioSource>();
        music.AddComponent<StopMusic>();
        new GameObject("Menu").AddComponent<Scene_Manager>();
    }

    static void Bankrupt()
    {
        new GameObject("Menu").AddComponent<Scene_Manager>();
    }

    // A script on a new object with the Text that it shows.
    static T Label<T>(string name) where T : Component, new()
    {
        GameObject label = new GameObject(name);
        label.AddComponent<Text>();
        return label.AddComponent<T>();
    }

    // A script on a new object with the RawImage that it shows; each Texture field gets a blank
    // placeholder named after the field.
    static T Picture<T>(string name) where T : Component, new()
    {
        GameObject picture = new GameObject(name);
        picture.AddComponent<RawImage>();
        T script = picture.AddComponent<T>();
        foreach (var field in typeof(T).GetFields().Where(f => f.FieldType == typeof(Texture)))
            field.SetValue(script, new Texture { name = field.Name });
        return script;
    }

    static void Print()
    {
        Console.WriteLine("== " + SceneManager.GetActiveScene().name);
        foreach (GameObject shown in Engine.objects.Where(o => o.activeSelf))
        {
            Text text = shown.GetComponent<Text>();
            RawImage image = shown.GetComponent<RawImage>();
            AudioSource sound = shown.GetComponent<AudioSource>();
            string state = text != null ? text.text
                : image != null ? image.texture?.name
                : sound != null ? (sound.isPlaying ? "playing" : "stopped") + (sound.mute ? ", muted" : "")
                : "";
            Console.WriteLine(shown.name + "  " + state);
        }
    }
}
