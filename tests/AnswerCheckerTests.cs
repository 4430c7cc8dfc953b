using System.Linq;
using System.Windows.Forms;
using PassThePuzzle;
using Xunit;

public class AnswerCheckerTests : FormTest
{
    /// <summary>
    /// Setting Text raises TextChanged right away, so the list is already refreshed when it is read
    /// back.
    /// </summary>
    private static string[] Type(AnswerChecker checker, string answer)
    {
        Get<TextBox>(checker, "txtAnswer").Text = answer;
        return Get<ListBox>(checker, "lstMatches").Items.Cast<string>().ToArray();
    }

    [Fact]
    public void Tab_InARound_OpensTheCheckerAndPauses_AndTypingListsTheMatchingEntries()
    {
        // For a tab-separated line, the part before the tab is what typing matches and the part
        // after is what is listed: "ny" lists "New York (state)".
        WriteCategory("states.ptp", "New York", "New Jersey", "Texas", "NY\tNew York (state)");
        Start();
        // A one-letter puzzle needing only one solution, so "E" yields a playable round quickly.
        SetValue("ctlPuzzleSizeMin", 1);
        SetValue("ctlPuzzleSizeMax", 1);
        SetValue("ctlSolutionsMin", 1);
        Play("E", "states");
        PumpUntil(() => State == "Playing");

        Press(Keys.Tab);

        Assert.Equal("Paused", State);
        var checker = Application.OpenForms.OfType<AnswerChecker>().Single();
        Assert.Equal(new[] { "New York" }, Type(checker, "new york"));
        Assert.Equal(new[] { "New York", "New Jersey" }, Type(checker, "new"));
        Assert.Empty(Type(checker, "zz"));
        // The typed text is not a pattern, so "n.w" matches nothing.
        Assert.Empty(Type(checker, "n.w"));
        Assert.Equal(new[] { "New York (state)" }, Type(checker, "ny"));
    }

    [Fact]
    public void Tab_WithNoCategory_OpensACheckerThatListsNothing()
    {
        // No category is selected, so the checker has nothing to match against.
        WriteCategory("states.ptp", "Texas");
        Start();
        Play("E");

        Press(Keys.Tab);

        Assert.Empty(Type(Application.OpenForms.OfType<AnswerChecker>().Single(), "texas"));
    }
}
