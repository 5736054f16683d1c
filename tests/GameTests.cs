/*
 * Plays the game scenes through Phone as a player would, by clicks, swipes, holds and tilts, and
 * checks the printed screens together with Global's statistics and Game's fields such as DISTANCE,
 * STATE and FISH_LURED. Each test begins from Phone.Fresh, setting money or equipment in Global
 * before entering a scene.
 */
using System;
using UnityEngine;
using Xunit;

// the game scenes' jobs, played with touches and clicks
public class GameTests
{
    [Fact]
    public void FishingCatchesAFishAndKeepsTheRecords()
    {
        Phone.Fresh();
        // With item 1 of equipment 4 bought, the bait list below offers CORN but not CRAYFISH.
        Global.BUY_ITEM(4, 1);
        var screen = Phone.Do("click FISHING");
        Assert.Contains("Button \"WARM\" BTN_COMMON", screen);
        // The current bait shows in BTN_COMMON style; the list opened by clicking it uses
        // BTN_LIST, and the chosen CORN becomes the BTN_COMMON one.
        screen = Phone.Do("click WARM");
        Assert.Contains("Button \"CORN\" BTN_LIST", screen);
        Assert.DoesNotContain("\"CRAYFISH\"", screen);
        Assert.Contains("Button \"CORN\" BTN_COMMON", Phone.Do("click CORN"));

        screen = Phone.Cast();
        // The distance label uses Mesure.GetLenString, and on a fresh profile the first throw is
        // also the farthest.
        Assert.Contains("Label \"" + Mesure.GetLenString(Game.DISTANCE) + "\"", screen);
        Assert.Equal(Game.DISTANCE, Global.FARTHEST_THROW);
        Phone.Hook();
        Assert.Equal(-0.45f, Phone.Where("FLOAT").y);
        Assert.Equal(1, Global.COMMON_BITES);
        screen = Phone.Reel();
        // The congratulation box has its newlines printed as \n by Host.Screen_, so the fish name
        // and mass sit between them.
        Assert.Contains("CONGRATULATIONS!\\n\\n" + FishInfo.GetFishName(Game.FISH_LURED) + "\\n" + Mesure.GetMassKiloString(Game.fishMass), screen);
        Assert.Contains(" Exp.Points\\n+", screen);
        Phone.Do("click BTN_NEXT");
        Assert.Equal(1, Global.FISH_CAUGHT);
        Assert.Equal(FishInfo.GetID(Game.FISH_LURED), Global.BIGGEST_FISH);
        Assert.Equal(Game.fishMass, Global.BIGGEST_FISH_MASS);
        Assert.True(Global.MONEY > 0 && Global.EXPIRIENCE > 0 && Global.FASTEST_FISHING > 0);

        Assert.Contains("Are you sure you want to quit?", Phone.Do("click EXIT"));
        Assert.Contains("Button \"CORN\"", Phone.Do("click NO"));
        Phone.Do("back");
        Assert.StartsWith("== menu", Phone.Do("click YES"));
    }

    [Fact]
    public void TheTensionPointerMissesWhenSlackAndTearsWhenTight()
    {
        Phone.Fresh();
        Phone.Do("click FISHING");
        Phone.Cast();
        Phone.Hook();
        // Malformed hold and wait return their usage text and run no frames.
        Assert.StartsWith("hold S", Phone.Do("hold"));
        Assert.StartsWith("wait S", Phone.Do("wait x"));
        // Five seconds without touching lets the hooked fish go, counted as one miss.
        Assert.Contains("\"MISSED!\"", Phone.Do("wait 5"));
        Assert.Equal(1, Global.FISH_MISSED);
        Phone.Do("click BTN_NEXT");
        Phone.Cast(0.6f);
        Phone.Hook();
        // Holding the whole five seconds after this cast tears the line, a second miss with
        // nothing caught.
        Assert.Contains("\"FISHING LINE HAS TORN\"", Phone.Do("hold 5"));
        Assert.Equal(2, Global.FISH_MISSED);
        Assert.Equal(0, Global.FISH_CAUGHT);
    }

    [Fact]
    public void TheHookAndTheThrowDecideWhichFishCanBite()
    {
        Phone.Fresh();
        Global.BUY_ITEM(3, 2);
        Global.USE_ITEM(3, 2);
        Phone.Do("click FISHING");
        // With item 2 of equipment 3 in use, this cast falls under 3 m and is refused as too
        // short.
        var screen = Phone.Cast(2.3f);
        Assert.True(Game.DISTANCE < 3);
        Assert.Contains("\"TOO SMALL THROW FOR THIS TYPE OF TACKLES!\"", screen);
        Phone.Do("click BTN_NEXT");
        Phone.Cast();
        // STATE 2 marks a lured fish, which with this hook must be a peled or a bream.
        Assert.Equal(2, Game.STATE);
        Assert.Contains(Game.FISH_LURED, new[] { FishInfo.FISH.Peled, FishInfo.FISH.Bream });

        // a large hook never brings a perch, even when no allowed fish's chance comes up
        Phone.Fresh();
        foreach (var (equip, item) in new[] { (3, 4), (0, 2), (1, 1) })
        {
            Global.BUY_ITEM(equip, item);
            Global.USE_ITEM(equip, item);
        }
        Phone.Do("click FISHING");
        // A lured fish is left by EXIT then NO, which keeps the game going; otherwise BTN_NEXT
        // dismisses the message.
        for (int cast = 0; cast < 25; cast++)
        {
            Phone.Cast();
            if (Game.STATE == 2)
            {
                Assert.NotEqual(FishInfo.FISH.Perch, Game.FISH_LURED);
                Phone.Do("click EXIT");
                Phone.Do("click NO");
            }
            else
                Phone.Do("click BTN_NEXT");
        }
    }

    [Fact]
    public void ATournamentIsLostWhenItsTimeRunsOut()
    {
        Phone.Fresh();
        // 5 is exactly tournament 0's bet, and its TIME of 5 minutes shows as the 5:00 timer.
        Global.MONEY = 5;
        Phone.Restart();
        Phone.Do("click TOURNAMENTS");
        Phone.Do("click PARTICIPATE");
        var look = Phone.Do("look");
        Assert.True(look.Contains("txtTimer (0.00, 0.00, 0.00) shown \"5:00\""), look);
        Phone.Catch();
        Phone.Do("click BTN_NEXT");
        Phone.Do("wait 1");
        Assert.Contains("\"PROGRESS: 1/10\"", Phone.Do("look"));
        var screen = Phone.Do("wait 300");
        Assert.Contains("\"YOU LOST!\"", screen);
        Assert.StartsWith("== menu", Phone.Do("click EXIT"));
        Assert.Equal(0, Global.SILVER_CUP + Global.GOLD_CUP);
    }

    [Fact]
    public void OnlyTheTasksFishCount()
    {
        Phone.Fresh();
        // 25 is tournament 2's bet; two BTN_RIGHT steps reach it, and MODE is 3 here and 1 for
        // tournament 0, one above the id.
        Global.MONEY = 25;
        Phone.Restart();
        Phone.Do("click TOURNAMENTS");
        Phone.Do("click BTN_RIGHT");
        Phone.Do("click BTN_RIGHT");
        Phone.Do("click PARTICIPATE");
        Assert.Equal(3, Global.MODE);
        // Casts until the first catch; that fish is not a pike, so the pike hunt's progress stays
        // 0/5.
        while (Global.FISH_CAUGHT == 0)
        {
            Phone.Catch();
            Phone.Do("click BTN_NEXT");
        }
        Assert.NotEqual(FishInfo.FISH.Pike, Game.FISH_LURED);
        Phone.Do("wait 1");
        Assert.Contains("\"PROGRESS: 0/5\"", Phone.Do("look"));
        Phone.Do("click EXIT");
        // Leaving with EXIT and YES during a tournament counts as losing it.
        Assert.Contains("\"YOU LOST!\"", Phone.Do("click YES"));
    }

    [Fact]
    public void LearningGuidesTipByTip()
    {
        Phone.Fresh();
        Assert.Contains("Welcome to Education!", Phone.Do("click LEARNING"));
        Assert.Contains("Button \"bait1\"", Phone.Do("click BTN_NEXT"));
        Phone.Do("click bait1");
        Assert.Contains("Button \"bait2\"", Phone.Do("click CORN"));
        Phone.Do("swipe down");
        Assert.Contains("Once you have made", Phone.Do("wait 1"));
        Phone.Do("click BTN_NEXT");
        Phone.Do("swipe up");
        Assert.Contains("You cast a line.", Phone.Do("wait 2"));
        var screen = Phone.Do("click BTN_NEXT");
        while (!screen.Contains("You felled fish!"))
            screen = Phone.Do("swipe down");
        screen = Phone.Do("click BTN_NEXT");
        while (!screen.Contains("Attention!"))
            screen = Phone.Do("hold 1");
        screen = Phone.Do("click BTN_NEXT");
        // Tilt alternates 1, 0, 1 through 1 - tilt, each with a one-second hold, until training
        // ends.
        for (int tilt = 1; !screen.Contains("You have been trained!"); tilt = 1 - tilt)
        {
            Phone.Do("tilt " + tilt);
            screen = Phone.Do("hold 1");
        }
        Assert.StartsWith("== menu", Phone.Do("click BTN_NEXT"));
    }

    [Fact]
    public void BirdsFlyAndCallGrassSwaysAndSoundsObeySfx()
    {
        Phone.Fresh();
        Assert.Equal(0.6f, GameObject.Find("background").transform.localScale.x, 3);
        Phone.Do("click FISHING");
        var bird = Phone.Where("Bird1");
        Assert.True(GameObject.Find("auAmbient").audio.isPlaying);
        Phone.Do("wait 1");
        Assert.NotEqual(bird.x, Phone.Where("Bird1").x);
        Assert.True(Calls(), "a bird calls when it flies low");
        Assert.NotEqual(0, GameObject.Find("Grass1").transform.eulerAngles.z);
        Phone.Do("swipe down");
        Phone.Do("wait 0.7");
        // The throw sound may show in the swipe's own screen or in the later look.
        Assert.Contains("auThrow (0.00, 0.00, 0.00) playing", Phone.Do("swipe up") + Phone.Do("look"));

        // SOUND 1 turns SFX off; the scene is then left and entered again before the sounds are
        // checked.
        Global.SOUND = 1;
        Phone.Do("click EXIT");
        Phone.Do("click YES");
        Phone.Do("click FISHING");
        Assert.False(GameObject.Find("auAmbient").audio.isPlaying);
        Assert.False(Calls(), "the birds keep still with SFX off");
        Phone.Do("swipe down");
        Phone.Do("wait 0.7");
        Phone.Do("swipe up");
        Assert.DoesNotContain("playing", Phone.Do("look"));
    }

    // whether a bird calls within one flight up and down
    static bool Calls()
    {
        // Up to 70 looks with a 0.1 s wait between them; a call is a line whose object name
        // contains _call and that ends in playing.
        for (int i = 0; i < 70; i++, Phone.Do("wait 0.1"))
            if (Array.Exists(Phone.Do("look").Split('\n'), line => line.Contains("_call") && line.EndsWith(" playing")))
                return true;
        return false;
    }
}
