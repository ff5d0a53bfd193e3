// The start: it does the part of the editor's scenes and the menu's buttons.
using System;
using UnityEngine;
using UnityEngine.Video;

public static class Program
{
    public static void Main(string[] args)
    {
        // Both playing scenes get this same pair of clips, with lengths 1 and 2.
        VideoClip[] clips = { new() { length = 1 }, new() { length = 2 } };
        // The first argument is the scene index to load first, and it defaults to the menu at 0.
        // Each lambda builds new behaviours every time its index is loaded.
        Player.Run(args.Length > 0 ? int.Parse(args[0]) : 0,
            () => new MonoBehaviour[] { Menu() },
            () => new MonoBehaviour[] { new VideoPlayer(), new SinglePlay { videoClips = clips } },
            () => new MonoBehaviour[] { new VideoPlayer(), new VideoTimeEvent { videoClips = clips } });
    }

    static MainMenu Menu()
    {
        MainMenu menu = new();
        Console.WriteLine("Video number, anything else exits");
        // A line that is not a number goes to ExitGame. Empty input or end of input (ReadLine
        // gives null) also fails TryParse and goes there.
        if (int.TryParse(Console.ReadLine(), out int videoNo))
        {
            menu.StartVideo(videoNo);
        }
        else
        {
            menu.ExitGame();
        }
        return menu;
    }
}
