/*
 * Redirects the console to run Program.Main and matches everything printed against anchored
 * regular expressions. One test drives the menu through console input, and the other starts
 * directly at scene index 2.
 */
using System;
using System.IO;
using Xunit;

public class GameTests
{
    static string Run(string input, params string[] args)
    {
        StringWriter output = new();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Program.Main(args);
        return output.ToString();
    }

    [Fact]
    public void MenuPlaysTheChosenVideoComesBackAndExits()
    {
        string menu = "Video number, anything else exits\n";
        // The + groups accept any number of repeated time lines for each whole second, so the
        // check does not depend on how many frames the playback takes.
        Assert.Matches($"^{menu}Playing Video1\n(Video1 Time: 0\n)+(Video1 Time: 1\n)+Done Playing Video1\n{menu}"
            + $"Playing Video1\n(Video1 Time: 0\n)+Done Playing Video1\n{menu}$", Run("1\n0\nexit\n1\n"));
    }

    [Fact]
    public void VideoTimeEventPlaysBothVideosInTurn()
    {
        Assert.Matches("^Playing Video1\n(Video1 Time: 0\n)+Done Playing Video1\n"
            + "Playing Video2\n(Video2 Time: 0\n)+(Video2 Time: 1\n)+Done Playing Video2\n$", Run("", "2"));
    }
}
