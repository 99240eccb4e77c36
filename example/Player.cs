// The Unity player's input and screen, written for this project: typed commands become clicks, and
// after each one the frame loop steps and the labels on active objects are printed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Player
{
    public const float Frame = 0.1f;

    /// <summary>Builds the scene GamePlay and runs its first frame.</summary>
    public static void Start()
    {
        Scenes.Register();
        Engine.LoadScene("GamePlay");
        Engine.Step(Frame);
    }

    /// <summary>Runs one command; false for quit.</summary>
    public static bool Run(string line)
    {
        string[] parts = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        string command = parts.Length > 0 ? parts[0] : "";
        if (command == "quit")
            return false;
        if (command == "click" && parts.Length > 1)
        {
            UIButton button = Find<UIButton>(parts[1]);
            if (button == null)
                Console.WriteLine("no active button " + parts[1]);
            else
                button.OnClick();
        }
        else if (command == "type" && parts.Length > 1)
        {
            UIInput input = Find<UIInput>(parts[1]);
            if (input == null)
                Console.WriteLine("no active input " + parts[1]);
            else
                input.value = parts.Length > 2 ? parts[2] : "";
        }
        else if (command == "wait" && parts.Length > 1)
        {
            float seconds = float.Parse(parts[1], CultureInfo.InvariantCulture);
            for (float passed = 0f; passed < seconds; passed += Frame)
                Engine.Step(Frame);
        }
        else if (command != "")
        {
            Console.WriteLine("commands: click NAME, type NAME TEXT, wait SECONDS, quit");
        }
        Engine.Step(Frame);
        PlayerPrefs.Save();
        return true;
    }

    /// <summary>The component T on the active object of that name, or of that "PARENT/NAME".</summary>
    public static T Find<T>(string name) where T : Component
    {
        foreach (GameObject gameObject in Engine.AllObjects())
        {
            Transform parent = gameObject.transform.parent;
            string path = parent == null ? gameObject.name : parent.name + "/" + gameObject.name;
            if ((gameObject.name == name || path == name) && gameObject.activeInHierarchy && gameObject.GetComponent<T>() != null)
                return gameObject.GetComponent<T>();
        }
        return null;
    }

    /// <summary>Every label on an active object as "name: text", then the active buttons.</summary>
    public static string Screen()
    {
        List<string> lines = new List<string>();
        List<string> buttons = new List<string>();
        foreach (GameObject gameObject in Engine.AllObjects())
        {
            if (!gameObject.activeInHierarchy)
                continue;
            if (gameObject.GetComponent<UILabel>() != null)
                lines.Add(gameObject.name + ": " + gameObject.GetComponent<UILabel>().text.TrimEnd('\n').Replace("\n", "\n    "));
            if (gameObject.GetComponent<UIButton>() != null)
                buttons.Add(gameObject.name);
        }
        lines.Add("buttons: " + string.Join(", ", buttons.Distinct()));
        return string.Join("\n", lines);
    }

    public static void Main()
    {
        Start();
        Console.WriteLine(Screen());
        string line;
        while ((line = Console.ReadLine()) != null && Run(line))
            Console.WriteLine(Screen());
    }
}
