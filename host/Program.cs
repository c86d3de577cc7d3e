/*
 * The start: plays Unity's part for the boot scene. It installs the phone's side from phone.json,
 * keeps PlayerPrefs in playerprefs.txt in the working folder, builds the boot scene, and steps
 * frames until build index 1 has loaded, the game quits, or 600 frames have passed. Words on the
 * command line (ok, no, close, login, exit) press those buttons, in order, once each is showing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

public static class Program
{
    public static int Main(string[] args)
    {
        Phone.Install(Phone.DefaultSettingsFile);
        PlayerPrefs.UseFile("playerprefs.txt");
        bool quit = false;
        Application.quitting += () => quit = true;

        BootScene scene = BootScene.Build();
        Queue<string> words = new Queue<string>(args);
        for (int frame = 1; frame <= 600; frame++)
        {
            Engine.Step();
            if (quit)
            {
                Console.WriteLine("Outcome: the game quit after " + frame + " frames.");
                return 0;
            }
            if (SceneManager.loaded.Any(s => s.buildIndex == 1))
            {
                Console.WriteLine("Outcome: build index 1 loaded after " + frame + " frames; splash page "
                    + (scene.UI.pag_Advise.activeSelf ? "showing" : "hidden") + ".");
                return 0;
            }
            if (words.Count > 0)
            {
                var button = scene.ButtonFor(words.Peek());
                if (button == null)
                {
                    Console.WriteLine("Unknown button: " + words.Dequeue());
                }
                else if (button.isActiveAndEnabled && button.interactable)
                {
                    Console.WriteLine("> press " + words.Dequeue());
                    button.OnPointerClick(new PointerEventData());
                }
            }
        }
        Console.WriteLine("Outcome: build index 1 not loaded after 600 frames; waiting for "
            + (words.Count > 0 ? "the " + words.Peek() + " button" : "the player") + ".");
        return 0;
    }
}
