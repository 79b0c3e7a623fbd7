// Does the Unity player's part: builds the scene, sends Start and Update, and feeds typed input.
using System;
using System.Reflection;
using TMPro;
using UnityEngine;

public class Player
{
    /// <summary>
    /// Send walks these components in the order they were added, so BannerAd and
    /// InterstitialAdScript receive each message before GameControl and Camera.
    /// </summary>
    public GameObject Scene = new GameObject();
    public GameControl Game;

    public Player()
    {
        Scene.AddComponent<BannerAd>();
        Scene.AddComponent<InterstitialAdScript>();
        Game = Scene.AddComponent<GameControl>();
        // These fields are filled before Send("Start") so that GameControl's Start finds them set.
        Game.cam = Scene.AddComponent<Camera>();
        Game.ExitPanel = new GameObject();
        Game.R = new TMP_Text();
        Game.G = new TMP_Text();
        Game.B = new TMP_Text();
        Game.Hex = new TMP_Text();
        Send("Start");
    }

    void Send(string message)
    {
        foreach (MonoBehaviour script in Scene.components)
        {
            // Only non-public instance methods are found, and a component without the method, such
            // as Camera, gets null and is skipped.
            script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(script, null);
        }
    }

    public void Frame(bool tap = false, KeyCode key = KeyCode.None)
    {
        // Input is static, so these values hold for this Update only and are replaced on the next
        // Frame.
        Input.tap = tap;
        Input.key = key;
        Send("Update");
    }

    // A blank line taps, "back" presses the back key, "yes" and "no" press the exit panel's buttons.
    public string Type(string line)
    {
        // The buttons are pressed before the frame runs, and the five extra idle frames mean each
        // line runs six Updates before the state is reported.
        if (line == "yes") Game.ExitApp();
        if (line == "no") Game.DisableExitPanel();
        Frame(line == "", line == "back" ? KeyCode.Escape : KeyCode.None);
        for (int i = 0; i < 5; i++) Frame();
        return $"background {Game.cam.backgroundColor} | R {Game.R.text} G {Game.G.text} B {Game.B.text} | {Game.Hex.text} | exit panel {(Game.ExitPanel.activeSelf ? "open" : "closed")}";
    }

    static void Main()
    {
        Player player = new Player();
        string line;
        // The loop stops at the end of input or after Application.Quit has set quit, e.g. after
        // "yes".
        while (!Application.quit && (line = Console.ReadLine()) != null)
        {
            Console.WriteLine(player.Type(line));
        }
    }
}
