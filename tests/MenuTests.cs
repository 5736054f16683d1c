/*
 * Clicks through the menu scene's screens via Phone and checks what they print and what they store
 * in Global: language, money, purchases, options, records, information and tournament entry.
 * Values set in Global before a Phone.Restart or before reopening a screen are checked in the
 * printed labels, formatted through Mesure's units and currency.
 */
using UnityEngine;
using Xunit;

// the menu's jobs, clicked through the menu scene
public class MenuTests
{
    [Fact]
    public void FirstStartAsksTheLanguageOnce()
    {
        // Without a chosen language the first start opens the lang screen; the Russian choice is
        // then kept across a restart.
        var screen = Phone.Fresh(chooseLanguage: false);
        Assert.StartsWith("== lang", screen);
        Assert.Contains("\"Polski\"", screen);
        screen = Phone.Do("click Русский");
        Assert.StartsWith("== menu", screen);
        Assert.Contains("\"РЫБАЛКА\"", screen);
        Assert.Contains("\"ТУРНИРЫ\"", screen);
        screen = Phone.Restart();
        Assert.StartsWith("== menu", screen);
        Assert.Contains("\"ОБУЧЕНИЕ\"", screen);
    }

    [Fact]
    public void MainMenuOpensEveryScreenAndAsksBeforeQuitting()
    {
        Phone.Fresh();
        Global.MONEY = 12.5f;
        var screen = Phone.Restart();
        // A fresh profile is level 1 with 0 of 1000 experience, and 12.5 euros print as 12.50 €
        // with CURRENCY 0.
        foreach (var label in new[] { "\"1\"", "\"LEVEL\"", "\"0/1000\"", "\"12.50 €\"", "\"x0\"" })
            Assert.Contains(label, screen);
        string[,] screens = { { "STORE", "RODS" }, { "TOURNAMENTS", "MARATHON" }, { "INFORMATION", "ABOUT FISH" }, { "RECORDS", "FISH CAUGHT: " }, { "OPTIONS", "UNIT OF MASS" } };
        for (int i = 0; i < screens.GetLength(0); i++)
        {
            Assert.Contains(screens[i, 1], Phone.Do("click " + screens[i, 0]));
            // Even rows go back by the BACK button and odd rows by the Escape key, so both ways
            // are covered.
            Assert.Contains("\"FISHING\"", i % 2 == 0 ? Phone.Do("click BACK") : Phone.Do("back"));
        }
        Assert.True(GameObject.Find("music").audio.isPlaying);
        Global.MUSIC = 1;
        // MUSIC 1 stops the menu music within 0.1 s, without a restart.
        Phone.Do("wait 0.1");
        Assert.False(GameObject.Find("music").audio.isPlaying);

        Assert.Contains("Are you sure you want to quit?", Phone.Do("click EXIT"));
        Assert.DoesNotContain("Are you sure", Phone.Do("click NO"));
        Phone.Do("back");
        // YES quits, so Host.Run answers with its quit line instead of a screen.
        Assert.Equal("(the game has quit)\n", Phone.Do("click YES"));
    }

    [Fact]
    public void StoreSellsWhatMoneyAndLevelAllow()
    {
        var screen = Phone.Fresh();
        screen = Phone.Do("click STORE");
        Assert.Contains("\"1/7\"", screen);
        Assert.Contains("'Beginner 37'", screen);
        Assert.Contains("\"SELECTED\"", screen);
        screen = Phone.Do("click BTN_RIGHT");
        // The second rod needs 25 € and level 2, so a fresh profile gets no BUY button.
        Assert.Contains("\"REQUIREMENTS: 25.00 €   (2 LEVEL)\"", screen);
        Assert.Contains("\"NOT AVAILABLE\"", screen);
        Assert.DoesNotContain("\"BUY\"", screen);

        Global.MONEY = 30;
        Global.EXPIRIENCE = 1000;
        screen = Phone.Do("click RODS");
        screen = Phone.Do("click BTN_RIGHT");
        screen = Phone.Do("click BUY");
        Assert.Contains("\"5.00 €  (2 LEVEL)\"", screen);
        Assert.Contains("\"SELECTED\"", screen);
        // The bought rod is selected at once as item 1 of equipment 0; moving left and SELECT
        // returns to item 0.
        Assert.Equal(1, Global.GetSelectedItemID(0));
        screen = Phone.Do("click BTN_LEFT");
        screen = Phone.Do("click SELECT");
        Assert.Contains("\"SELECTED\"", screen);
        Assert.Equal(0, Global.GetSelectedItemID(0));

        screen = Phone.Do("click BAIT");
        Assert.Contains("\"1/5\"", screen);
        Assert.Contains("\"WARM\"", screen);
        Assert.Contains("-PERCH", screen);
    }

    [Fact]
    public void OptionsAreKeptAndUsedByTheOtherScreens()
    {
        Phone.Fresh();
        Global.MONEY = 10;
        Phone.Do("click OPTIONS");
        // Each pair moves an option from its first value to the second: dollars, pounds, feet; the
        // two toggles then turn SFX and music off.
        Phone.Do("click EURO");
        Phone.Do("click DOLLAR");
        Phone.Do("click KG");
        Phone.Do("click Pound");
        Phone.Do("click Meter");
        Phone.Do("click Foot");
        Phone.Do("click SFX");
        var screen = Phone.Do("click MUSIC");
        Assert.Contains("Toggle(off) \"SFX\"", screen);
        Assert.Equal(1, Global.SOUND);
        Assert.Equal(1, Global.MUSIC);
        Phone.Do("click English");
        screen = Phone.Do("click Polski");
        Assert.Contains("\"JĘZYK\"", screen);

        screen = Phone.Restart();
        Assert.Contains("\"WĘDKARSTWO\"", screen);
        // 10 € at the dollar rate 1.35 gives 13.50 $.
        Assert.Contains("\"13.50 $\"", screen);
        Global.BIGGEST_FISH_MASS = 1000;
        Global.FARTHEST_THROW = 10;
        screen = Phone.Do("click ZAPISY");
        // 1000 g / 453.6 = 2.20 pounds, and 10 m * 3.281 = 32.8 ft.
        Assert.Contains("(2.20 funtów)", screen);
        Assert.Contains("\"32.8 ft.\"", screen);
        Phone.Do("back");
        screen = Phone.Do("click USTAWIENIA");
        Assert.Contains("\"DOLLAR\"", screen);
        Assert.Contains("\"Pound\"", screen);
        Assert.Contains("Toggle(off) \"MUZYKA\"", screen);
    }

    [Fact]
    public void RecordsShowEveryStatistic()
    {
        Phone.Fresh();
        // Records are reopened after each change; shares are of COMMON_BITES: 2 missed of 2 is
        // 100%, and later 3 caught of 4 is 75%, 1 missed 25%.
        Assert.Contains("\"0 (0%)\"", Phone.Do("click RECORDS"));
        Global.COMMON_BITES = 2;
        Global.FISH_MISSED = 2;
        Phone.Do("click BACK");
        Assert.Contains("\"2 (100%)\"", Phone.Do("click RECORDS"));
        Global.COMMON_BITES = 4;
        Global.FISH_CAUGHT = 3;
        Global.FISH_MISSED = 1;
        Global.FASTEST_FISHING = 12.5f;
        Global.BIGGEST_FISH = (int)FishInfo.FISH.Pike;
        Global.BIGGEST_FISH_MASS = 1500;
        Global.FARTHEST_THROW = 20;
        Phone.Do("click BACK");
        var screen = Phone.Do("click RECORDS");
        // 1500 g prints as 1.50 kg and 20 m as 20.0m through Mesure with metric units.
        foreach (var value in new[] { "\"4\"", "\"3 (75%)\"", "\"1 (25%)\"", "\"12.50 SEC\"", "\"PIKE (1.50 kg)\"", "\"20.0m\"" })
            Assert.Contains(value, screen);
    }

    [Fact]
    public void InformationTabsAndTheFishGuide()
    {
        Phone.Fresh();
        Assert.Contains("Mode 'Fishing'", Phone.Do("click INFORMATION"));
        Assert.Contains("In 'Tournaments'", Phone.Do("click TOURNAMENTS"));
        var screen = Phone.Do("click STORE");
        Assert.Contains("In the store", screen);
        // Tabs replace one another's text rather than adding to it.
        Assert.DoesNotContain("In 'Tournaments'", screen);
        screen = Phone.Do("click ABOUT FISH");
        Assert.Contains("\"1/3\"", screen);
        Assert.Contains("Button \"PELED\"", screen);
        Phone.Do("click BTN_RIGHT");
        // Page 2 holds the pike, opened by its caption button; its details fill the lines checked
        // below.
        screen = Phone.Do("click PIKE");
        Assert.Contains("\"2/3\"", screen);
        foreach (var line in new[] { "AVERAGE WEIGHT: 1.30 kg", "COST: 4.45 €/ kg", "CHANCE TO CATCH: 35% PER MINUTE", "BEST BAIT: CRAYFISH", "MIN. DISTANCE: 13.0m" })
            Assert.Contains(line, screen);
        Phone.Do("click BTN_RIGHT");
        screen = Phone.Do("click BTN_RIGHT");
        Assert.Contains("\"3/3\"", screen);
        Assert.Contains("Button \"CARP\"", screen);
    }

    [Fact]
    public void TournamentsTakeTheBetAndStartTheGame()
    {
        Phone.Fresh();
        Global.MONEY = 8;
        var screen = Phone.Do("click TOURNAMENTS");
        // Tournament 0's text joins GetTask(0) with TIME's 5 minutes.
        Assert.Contains("\"catch any 10 fish within 5 minutes \"", screen);
        Assert.Contains("Button \"PARTICIPATE\"", screen);
        Phone.Do("click BTN_RIGHT");
        Phone.Do("click BTN_RIGHT");
        Phone.Do("click BTN_RIGHT");
        screen = Phone.Do("click BTN_RIGHT");
        // Four steps right reach id 4, the gold cup with its 100 € bet, beyond 8 € of money.
        Assert.Contains("\"GOLD CUP\" TXT_XL_MID_COLORED", screen);
        Assert.Contains("\"100.00 €\"", screen);
        Assert.Contains("\"NOT AVAILABLE\"", screen);
        for (int i = 0; i < 4; i++)
            Phone.Do("click BTN_LEFT");
        screen = Phone.Do("click PARTICIPATE");
        Assert.StartsWith("== game", screen);
        Assert.Equal(1, Global.MODE);
        // Entering tournament 0 takes its 5 € bet from 8, leaving 3, and MODE becomes the id plus
        // 1.
        Assert.Equal(3, Global.MONEY);
    }
}
