// The start: does the engine's part in place of scenes made in its editor. Each input line is one frame.
using System;
using UnityEngine;

public static class Program
{
    /// <summary>
    /// Set by LoadMenu, then read by Frame, Main's status line and the tests.
    /// </summary>
    public static CameraMenu menu;
    public static NewBehaviourScript model;

    public static void Main()
    {
        var intro = new İntro { fadeTexture = new Texture2D(), sahne = "menu" };
        // Runs the intro with no input until Application.LoadLevel records a name.
        while (Application.requestedLevel == null)
        {
            intro.Update();
            intro.OnGUI();
        }
        LoadMenu();
        string line;
        // Ends on Application.Quit or at end of input.
        while (!Application.quitCalled && (line = Console.ReadLine()) != null)
        {
            Frame(line);
            Console.WriteLine($"menu camera {menu.cam1.enabled}, game camera {menu.cam2.enabled}, spin {model.transform.rotationY}");
        }
    }

    public static void LoadMenu()
    {
        menu = new CameraMenu { txtr = new Texture2D(), face = new Texture2D(), mp = new Texture2D(), rec = new GameObject(),
            tercam = new GameObject(), ter = new GameObject(), rek = new GameObject(), reki = new GameObject(), cam1 = new Camera(), cam2 = new Camera() };
        model = new NewBehaviourScript();
        menu.Start();
        model.Start();
    }

    public static void Frame(string line)
    {
        // "400 450" becomes a click at x 400, y 450 and "escape" a key; any other word count
        // clears both, so input lasts one frame.
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        Input.click = words.Length == 2 ? (float.Parse(words[0]), float.Parse(words[1])) : null;
        Input.key = words.Length == 1 ? words[0] : null;
        // OnGUI runs last, after both Updates have seen the input.
        menu.Update();
        model.Update();
        menu.OnGUI();
    }
}
