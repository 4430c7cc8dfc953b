using System.Linq;
using System.Windows.Forms;
using PassThePuzzle;
using Xunit;

public class ScoreTests : FormTest
{
    private ListView List => Get<ListView>(Game, "listViewScores");

    /// <summary>
    /// Each row as "name score".
    /// </summary>
    private string[] Rows => List.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text).ToArray();

    private void Select(string name)
    {
        foreach (ListViewItem item in List.Items)
            item.Selected = item.Text == name;
    }

    [Fact]
    public void KeepScores_InsAddsLeftRightChangeDelRemoves_AndTheScoresSurviveARestart()
    {
        Start();
        Check("optKeepScores");
        Play("A");
        // With scores kept, Play first shows the score list, not a round.
        Assert.Equal("IdleScores", State);
        Assert.True(List.Visible);
        var name = Get<TextBox>(Game, "txtAddScoresKey");

        foreach (var player in new[] { "Bob", "Alice" })
        {
            // Insert opens the name box and Return adds the player; the player added last becomes
            // selected.
            Press(Keys.Insert, List);
            name.Text = player;
            Press(Keys.Return, name);
        }
        Assert.Equal("Alice", List.SelectedItems.Cast<ListViewItem>().Single().Text);
        Press(Keys.Insert, List);
        name.Text = "Nobody";
        // Escape discards "Nobody" and leaves the name box.
        Press(Keys.Escape, name);
        Assert.Equal("Scores", State);
        Assert.Equal(new[] { "Bob 0", "Alice 0" }, Rows);

        // Right adds one to the selected player and Left takes one away: 1 + 1 - 1 = 1.
        Press(Keys.Right, List);
        Press(Keys.Right, List);
        Press(Keys.Left, List);
        Assert.Equal(new[] { "Bob 0", "Alice 1" }, Rows);

        Select("Bob");
        // Delete asks first; "No" keeps both rows.
        Answering(() => Press(Keys.Delete, List), "No");
        Assert.Equal(2, Rows.Length);
        Answering(() => Press(Keys.Delete, List), "Yes");
        Assert.Equal(new[] { "Alice 1" }, Rows);

        Press(Keys.Escape);
        // The dialog shows the saved scores, and the same text after a restart proves they were
        // written to the settings file.
        const string shown = "SCORES\r\nAlice         1";
        Assert.Equal(shown, Get<TextBox>(Dlg, "txtScores").Text);
        Get<Button>(Dlg, "btnExit").PerformClick();
        Start();
        Assert.Equal(shown, Get<TextBox>(Dlg, "txtScores").Text);
    }

    [Fact]
    public void ColumnClick_SortsByNameOrScore_AndClickingAgainReverses()
    {
        StartWithScores(new score { name = "Bob", value = 5 }, new score { name = "Ann", value = 9 }, new score { name = "Cy", value = 1 });
        Check("optKeepScores");
        Play("A");

        // The first click on a column sorts it ascending and the next click reverses it. A new
        // column starts ascending again.
        Call(List, "OnColumnClick", new ColumnClickEventArgs(0));
        Assert.Equal(new[] { "Ann 9", "Bob 5", "Cy 1" }, Rows);
        Call(List, "OnColumnClick", new ColumnClickEventArgs(0));
        Assert.Equal(new[] { "Cy 1", "Bob 5", "Ann 9" }, Rows);
        Call(List, "OnColumnClick", new ColumnClickEventArgs(1));
        Assert.Equal(new[] { "Cy 1", "Bob 5", "Ann 9" }, Rows);
        Call(List, "OnColumnClick", new ColumnClickEventArgs(1));
        Assert.Equal(new[] { "Ann 9", "Bob 5", "Cy 1" }, Rows);
    }

    [Fact]
    public void AfterARound_SpaceSwapsBetweenTheSolutionsAndTheScores()
    {
        WriteCategory("animals.ptp", "Cat", "Bat");
        Start();
        SetValue("ctlPuzzleSizeMin", 1);
        SetValue("ctlPuzzleSizeMax", 1);
        SetValue("ctlSolutionsMin", 1);
        Check("optKeepScores");
        Play("T", "animals");

        // The first Return starts the round and the second ends it; with scores kept, the game
        // goes to Scores, not Boom.
        Press(Keys.Return);
        PumpUntil(() => State == "Playing");
        Press(Keys.Return);
        Assert.Equal("Scores", State);
        // Space swaps between Solutions and Scores, each showing its own list.
        Press(Keys.Space, List);
        Assert.Equal("Solutions", State);
        Assert.True(Get<ListView>(Game, "listViewSolutions").Visible);
        Press(Keys.Space);
        Assert.Equal("Scores", State);
        Assert.True(List.Visible);
    }
}
