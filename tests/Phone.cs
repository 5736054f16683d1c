// The phone the tests play on: a fresh or restarted game through the example's scenes and commands.
using System;
using System.IO;
using UnityEngine;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Every member changes process-wide state (environment variables, Console output and the game's
/// statics), which is why tests in this assembly never run in parallel.
/// </summary>
static class Phone
{
    // what the game printed since the last fresh start
    public static StringWriter Printed;

    // a new install: empty PlayerPrefs; the language is chosen unless it is the very first start
    public static string Fresh(bool chooseLanguage = true)
    {
        // Each fresh start gets a new PlayerPrefs file name, so nothing saved by an earlier test
        // is read back.
        Environment.SetEnvironmentVariable("PLAYERPREFS", Path.Combine(Path.GetTempPath(), "fishing-" + Guid.NewGuid() + ".txt"));
        Environment.SetEnvironmentVariable("PLAY_GAMES_ACCOUNT", null);
        Console.SetOut(Printed = new StringWriter());
        if (chooseLanguage)
            Global.FIRST_START = 1;
        return Restart();
    }

    // the program starts again with what PlayerPrefs keeps; the game's statics start anew
    public static string Restart()
    {
        MainMenu.menuState = MainMenu.State.Start;
        InfoState.TipID = InfoState.oldTipID = 0;
        Global.MODE = 0;
        Player.quit = false;
        // A fixed seed makes casts, bites and fights play out the same way on every run.
        UnityEngine.Random.seed = 7;
        Scenes.Register();
        Player.Load("menu");
        Host.Frames(Host.FEW);
        return Host.Screen_();
    }

    public static string Do(string command) { return Host.Run(command); }

    public static Vector3 Where(string name) { return GameObject.Find(name).transform.position; }

    // swing, then cast after the given wait; waits for the float to settle
    public static string Cast(float wait = 0.7f)
    {
        Do("swipe down");
        Do("wait " + wait);
        Do("swipe up");
        while (Game.STATE == 1)
            Do("wait 0.1");
        return Host.Screen_();
    }

    // waits for the phone to vibrate, then swipes down until the bite is hooked
    public static void Hook()
    {
        // Only output printed after this point counts, so a vibration from an earlier bite cannot
        // end the wait at once.
        int from = Printed.GetStringBuilder().Length;
        while (!Printed.ToString().Substring(from).Contains("(the phone vibrates)"))
            Do("wait 0.1");
        while (Game.STATE == 2)
            Do("swipe down");
    }

    // reels while the tension pointer is heading low, lets go while it is heading high
    public static string Reel()
    {
        float last = Where("ANGLING_POINTER").x;
        while (Game.STATE == 3)
        {
            float x = Where("ANGLING_POINTER").x;
            // This projects four steps of the last movement ahead. For example, with x at 0.52
            // after 0.54, ahead is 0.44, so it holds 0.5 before the pointer gets low.
            float ahead = x + 4 * (x - last);
            last = x;
            Do(ahead < 0.5f ? "hold 0.5" : ahead < 0.58f ? "hold 0.2" : "wait 0.1");
        }
        return Host.Screen_();
    }

    public static string Catch()
    {
        Cast();
        Hook();
        return Reel();
    }
}
