/*
 * These tests drive GameControl through Player, whose constructor builds the scene and sends
 * Start, and then advance it one Update at a time with Frame or Type before reading the camera,
 * labels and exit panel. The banner is detected from captured console output. Interstitial shows
 * are read from the static InterstitialAd.shows counter, which keeps counting across players, so
 * each count is taken relative to a starting value.
 */
using System;
using System.IO;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

public class Tests
{
    static void AssertHexMatchesLabels(GameControl game)
    {
        // Rebuilds the hex string from the three labels as two-digit uppercase hexadecimal, e.g.
        // labels 255, 16 and 0 give "#FF1000", and requires Hex to match exactly.
        Assert.Equal($"#{int.Parse(game.R.text):X2}{int.Parse(game.G.text):X2}{int.Parse(game.B.text):X2}", game.Hex.text);
    }

    [Fact]
    public void StartShowsBannerHidesExitPanelAndPicksColour()
    {
        StringWriter output = new StringWriter();
        // Output is redirected before the Player is built, because Start runs inside its
        // constructor and the banner line is written then.
        Console.SetOut(output);
        GameControl game = new Player().Game;
        Assert.Contains("banner ad at Bottom", output.ToString());
        Assert.False(game.ExitPanel.activeSelf);
        AssertHexMatchesLabels(game);
    }

    [Fact]
    public void TapShowsNewColourAndFadesATenthAFrame()
    {
        Player player = new Player();
        string first = player.Game.Hex.text;
        player.Frame(true);
        Assert.NotEqual(first, player.Game.Hex.text);
        AssertHexMatchesLabels(player.Game);
        int target = int.Parse(player.Game.R.text), before = player.Game.cam.backgroundColor.r;
        player.Frame();
        // One frame should move red a tenth of the way to the target, e.g. from 0 toward 200 gives
        // 20, and the ±1 range allows for rounding.
        int tenth = before + (target - before) / 10;
        Assert.InRange(player.Game.cam.backgroundColor.r, tenth - 1, tenth + 1);
    }

    [Fact]
    public void InterstitialShowsEvery20To49Taps()
    {
        Player player = new Player();
        for (int show = 1; show <= 2; show++)
        {
            // The count is taken relative to the static counter's current value, and the 60-tap
            // cap makes a missing show fail the range check instead of looping forever.
            int shows = InterstitialAd.shows, taps = 0;
            while (InterstitialAd.shows == shows && taps < 60)
            {
                player.Frame(true);
                taps++;
            }
            Assert.InRange(taps, 20, 49);
        }
    }

    [Fact]
    public void BackKeyOpensExitPanelWhoseButtonsCloseItOrQuit()
    {
        Player player = new Player();
        player.Type("back");
        Assert.True(player.Game.ExitPanel.activeSelf);
        player.Type("no");
        Assert.False(player.Game.ExitPanel.activeSelf);
        Assert.False(Application.quit);
        player.Type("back");
        player.Type("yes");
        Assert.False(player.Game.ExitPanel.activeSelf);
        Assert.True(Application.quit);
    }
}
