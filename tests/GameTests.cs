using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PassThePuzzle;
using RT.Util.Controls;
using Xunit;

public class GameTests : FormTest
{
    /// <summary>
    /// The private FMOD channel shows which sound plays and whether it is paused or stopped.
    /// </summary>
    private FMOD.Channel Channel => Get<FMOD.Channel>(Game, "_fModChannel");

    [Fact]
    public void Play_SetsAPuzzleFromTheLettersWithSolutionsInRange_ThenFadesInAndTicks()
    {
        // One plain and one gzipped file; their members are expected in the order the categories
        // are listed.
        WriteCategory("animals.ptp", "Alpaca", "Dog");
        WriteCategory("birds.ptp.gz", "Albatross", "Owl");
        Start();
        SetValue("ctlPuzzleSizeMin", 2);
        SetValue("ctlPuzzleSizeMax", 3);
        SetValue("ctlSolutionsMin", 1);
        SetValue("ctlSolutionsMax", 5);
        Check("optBeginWith");
        var painted = new List<string>();
        // Records the state at each paint, so the order Solving, Fadein, Playing can be checked;
        // Idle paints are skipped.
        Get<DoubleBufferedPanel>(Game, "pnlMain").PaintBuffer += (s, e) => painted.Add(State);

        Play("A", "animals", "birds");
        PumpUntil(() => State == "Playing");

        Assert.True(File.Exists("settings.ptp.xml"));
        Assert.Equal(new[] { "Alpaca", "Dog", "Albatross", "Owl" }, Get<string[]>(Game, "_categoryMembers"));
        var puzzle = Get<string>(Game, "_puzzle");
        Assert.InRange(puzzle.Length, 2, 3);
        // Only "A" was given, so every puzzle letter must be 'A'.
        Assert.All(puzzle, c => Assert.Equal('A', c));
        Assert.Contains("Alpaca", Get<string[]>(Game, "_solutions"));
        Assert.Equal("Starts with shown letters\nanimals, birds", Get<string>(Game, "_header"));
        Assert.Equal(new[] { "Solving", "Fadein", "Playing" }, painted.Distinct().Where(s => s != "Idle"));
        Assert.Equal("ptp_tick.ogg", Channel.Sound.Name);
        Assert.False(Channel.Paused || Channel.Stopped);
        var hand = Get<float>(Game, "_secondHand");
        // 200 ms of ticking must move the second hand.
        Pump(200);
        Assert.NotEqual(hand, Get<float>(Game, "_secondHand"));
    }

    [Fact]
    public void Round_SpacePausesAndUnpauses_EnterBooms_SpaceThenShowsTheSolutions()
    {
        WriteCategory("animals.ptp", "Cat", "Bat", "Dog");
        Start();
        SetValue("ctlPuzzleSizeMin", 1);
        SetValue("ctlPuzzleSizeMax", 1);
        SetValue("ctlSolutionsMin", 1);
        Play("T", "animals");
        PumpUntil(() => State == "Playing");
        // timerBomb is the fuse; pausing must stop it and unpausing restart it.
        var fuse = Get<Timer>(Game, "timerBomb");

        Press(Keys.Space);
        Assert.Equal("Paused", State);
        Assert.True(Channel.Paused);
        Assert.False(fuse.Enabled);
        Press(Keys.Space);
        Assert.Equal("Playing", State);
        Assert.False(Channel.Paused);
        Assert.True(fuse.Enabled);

        Press(Keys.Return);
        Assert.Equal("Boom", State);
        Assert.Equal("ptp_bang.ogg", Channel.Sound.Name);
        var picture = Get<PictureBox>(Game, "pictureBoxBoom");
        Assert.True(picture.Visible && picture.Image != null);

        Press(Keys.Space);
        Assert.Equal("Solutions", State);
        Assert.Equal("2 solutions found for \"T\"", Get<Label>(Game, "labelHeading").Text);
        // "Dog" has no T. The rest keep the order of the category file.
        Assert.Equal(new[] { "Cat", "Bat" }, Get<ListView>(Game, "listViewSolutions").Items.Cast<ListViewItem>().Select(i => i.Text));
    }

    [Fact]
    public void Unpause_DrawingTheShortestFuse_LetsItRunOutAtOnce()
    {
        Start();
        Play("A");
        PumpUntil(() => State == "Playing");
        Press(Keys.Space);
        // Swapped in while paused, so the fuse drawn on unpause is the shortest and Boom comes
        // without another key.
        Set(Game, "_rnd", new LowestDraw());

        Press(Keys.Space);

        PumpUntil(() => State == "Boom");
    }

    private class LowestDraw : Random
    {
        /// <summary>
        /// Always returns the lower bound.
        /// </summary>
        public override int Next(int minValue, int maxValue) => minValue;
    }

    [Fact]
    public void NoCategory_LeavesPuzzlesUnchecked_TheFuseEndsTheRound_AndSpaceOffersNothing()
    {
        WriteCategory("animals.ptp", "Cat");
        Start();
        // A one-second fuse ends the round well within PumpUntil's ten seconds.
        SetValue("ctlRoundTimeMin", 1);
        SetValue("ctlRoundTimeMax", 1);
        Play("XY");

        Assert.Equal("No category", Get<string>(Game, "_header"));
        Assert.Null(Get<string[]>(Game, "_solutions"));
        PumpUntil(() => State == "Boom");
        Assert.Equal("ptp_bang.ogg", Channel.Sound.Name);
        // With no solutions, Space stays in Boom and shows no heading.
        Press(Keys.Space);
        Assert.Equal("Boom", State);
        Assert.False(Get<Label>(Game, "labelHeading").Visible);
    }

    /// <summary>
    /// With puzzle "AB": "Bar" has the letters reversed, "Alibi" has them apart, and "Abigail"
    /// begins with them together. Only "Crab" ends with them.
    /// </summary>
    [Theory]
    [InlineData("", "Bar|Crab|Abigail|Alibi")]
    [InlineData("consecutive", "Bar|Crab|Abigail")]
    [InlineData("order", "Crab|Abigail|Alibi")]
    [InlineData("order consecutive", "Crab|Abigail")]
    [InlineData("begin consecutive", "Bar|Abigail")]
    [InlineData("end", "Crab")]
    public void Rules_MatchTheShownLettersAsTheSettingsSay(string rules, string solutions)
    {
        Start();
        Set(Game, "_settings", new Settings
        {
            lettersBeginWith = rules.Contains("begin"),
            lettersEndWith = rules.Contains("end"),
            lettersConsecutive = rules.Contains("consecutive"),
            lettersGivenOrder = rules.Contains("order")
        });
        // "Crab" and "crab\tCrab" list the same name, which must appear only once.
        Set(Game, "_categoryMembers", new[] { "Bar", "Crab", "A Big one\tAbigail", "Alibi", "crab\tCrab" });
        Set(Game, "_puzzle", "AB");

        // Called directly, so no round or timer runs.
        Call(Game, "solvePuzzle");

        Assert.Equal(solutions.Split('|'), Get<string[]>(Game, "_solutions"));
    }

    [Fact]
    public void NoSuitablePuzzleWithin5Seconds_SaysSoAndReturnsToTheSettings()
    {
        WriteCategory("animals.ptp", "Cat");
        Start();
        // One category member can never give two solutions, so the search gives up after five
        // seconds.
        SetValue("ctlSolutionsMin", 2);

        var messages = Answering(() => Play("Q", "animals"));

        Assert.Equal("5 seconds of randomly generating puzzles has not found one with 2 to 9999 solutions, so it is likely there are no reasonable puzzles with your specified criteria.", messages.Single());
        Assert.False(Game.Visible);
        Assert.True(Dlg.Visible);
    }

    [Fact]
    public void Esc_EndsTheGameAndBringsBackTheSettings()
    {
        Start();
        Play("A");
        PumpUntil(() => State == "Playing");

        Press(Keys.Escape);

        Assert.False(Game.Visible);
        Assert.True(Dlg.Visible);
        Assert.True(Channel.Stopped);
        Assert.False(Get<Timer>(Game, "timerBomb").Enabled);
    }
}
