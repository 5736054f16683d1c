/*
 * Drives the game through the Phone helpers and switches the PLAY_GAMES_ACCOUNT environment
 * variable to sign the phone client in or out, then checks the screen text that clicks return and
 * what the game printed since the last fresh start.
 */
using System;
using System.Text.RegularExpressions;
using Xunit;

// Google Play Games through the main menu's button and the tournaments, on the stand-in's phone client
public class PlayGamesTests
{
    [Fact]
    public void TheGoogleButtonSignsOutAndInAgain()
    {
        Phone.Fresh();
        // Fresh clears the account, so it is set afterwards and the restart shows it signed in.
        Environment.SetEnvironmentVariable("PLAY_GAMES_ACCOUNT", "angler");
        Assert.Contains("Label \"Sign Out\\nangler\"", Phone.Restart());
        Assert.Contains("Label \"Sign In With Google\\n\"", Phone.Do("click BTN_GOOGLEPLUS_1"));
        // Cleared after the sign-out so that the leaderboard request finds no account.
        Environment.SetEnvironmentVariable("PLAY_GAMES_ACCOUNT", null);
        Phone.Do("click TOURNAMENTS");
        Phone.Do("click BTN_LEADERS");
        Assert.Contains("Google Play Games: not signed in", Phone.Printed.ToString());
        Phone.Do("click BACK");
        Environment.SetEnvironmentVariable("PLAY_GAMES_ACCOUNT", "angler");
        Assert.Contains("Label \"Sign Out\\nangler\"", Phone.Do("click BTN_GOOGLEPLUS_1"));
    }

    [Fact]
    public void AWonTournamentUnlocksItsAchievementAndReachesItsBoard()
    {
        Phone.Fresh();
        Environment.SetEnvironmentVariable("PLAY_GAMES_ACCOUNT", "winner");
        Global.MONEY = 5;
        Phone.Restart();
        Phone.Do("click TOURNAMENTS");
        Phone.Do("click PARTICIPATE");
        // Each catch is followed by BTN_NEXT until ten fish are counted.
        while (Global.FISH_CAUGHT < 10)
        {
            Phone.Catch();
            Phone.Do("click BTN_NEXT");
        }
        Phone.Do("click EXIT");
        var screen = Phone.Do("click YES");
        Assert.Contains("YOU WON!\\n\\nPRIZE: 20.00 €", screen);
        // Read after the win screen, so the next check shows the 20 € prize is added on leaving.
        float money = Global.MONEY;
        Assert.StartsWith("== menu", Phone.Do("click EXIT"));
        Assert.Equal(money + 20, Global.MONEY);
        Assert.Contains("Google Play Games: achievement unlocked: ACHIEVEMENT_ID_TOURNAMENT_1", Phone.Printed.ToString());
        Phone.Do("click BTN_LEADERS");
        // The winner must hold first place with a positive score.
        Assert.Matches(new Regex("leaderboard LEADERBOARD_ID_1\n1\\. winner [1-9][0-9]*\n"), Phone.Printed.ToString());
    }
}
