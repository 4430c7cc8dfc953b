using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using PassThePuzzle;
using Xunit;

public class SettingsDlgTests : FormTest
{
    /// <summary>
    /// Same order as the Settings fields compared below.
    /// </summary>
    private static readonly string[] Numbers = { "ctlPuzzleSizeMin", "ctlPuzzleSizeMax", "ctlRoundTimeMin", "ctlRoundTimeMax", "ctlSolutionsMin", "ctlSolutionsMax" };
    private static readonly string[] Options = { "optShowSolutionCount", "optBeginWith", "optEndWith", "optGivenOrder", "optConsecutive", "optKeepScores" };

    private ListBox Categories => Get<ListBox>(Dlg, "lstCategories");
    private ComboBox Letters => Get<ComboBox>(Dlg, "comboBoxLetters");
    private string ScoresBox => Get<TextBox>(Dlg, "txtScores").Text;

    private string[] SelectedCategories => Categories.SelectedItems.Cast<object>().Select(i => i.ToString()).ToArray();

    [Fact]
    public void Start_ListsTheCategoryFilesByName_AndCountsTheLetters()
    {
        WriteCategory("birds.ptp.gz", "Owl");
        WriteCategory("animals.ptp", "Cat");
        // Not a category file, so it must not be listed; the others are listed by name without
        // extension, sorted.
        File.WriteAllText("notes.txt", "Cat");
        Start();

        Assert.Equal(new[] { "animals", "birds" }, Categories.Items.Cast<object>().Select(i => i.ToString()));
        Letters.Text = "AAB";
        // Each letter, a non-breaking space and its count, then a tab. "AAB" gives A: 2 and B: 1
        // with a trailing tab.
        Assert.Equal("A:\u00a02\tB:\u00a01\t", Get<TextBox>(Dlg, "txtLetterDistribution").Text);
    }

    [Fact]
    public void SaveSettings_WritesTheForm_AndLoadSettingsPutsItBackWithThatFilesScores()
    {
        WriteCategory("animals.ptp", "Cat");
        WriteCategory("birds.ptp", "Owl");
        Start();
        Letters.Text = "XYZ";
        // Values 2 to 7 give each control its own value, so a swapped field shows up after the
        // round trip.
        for (int i = 0; i < Numbers.Length; i++)
            SetValue(Numbers[i], i + 2);
        foreach (var option in Options)
            Check(option);
        // Index 1 is "birds", because the list is sorted.
        Categories.SetSelected(1, true);

        Answering(() => Get<Button>(Dlg, "buttonSaveSettings").PerformClick(), fileName: Path.Combine(Dir, "party.ptp.xml"));
        var serializer = new XmlSerializer(typeof(Settings));
        Settings saved;
        using (var reader = File.OpenText("party.ptp.xml"))
            saved = (Settings) serializer.Deserialize(reader);
        Assert.Equal("XYZ", saved.letters);
        Assert.Equal(new[] { 2, 3, 4, 5, 6, 7 }, new[] { saved.puzzleSizeMin, saved.puzzleSizeMax, saved.roundTimeMin, saved.roundTimeMax, saved.solutionCountMin, saved.solutionCountMax });
        Assert.True(saved.showSolutionCount && saved.lettersBeginWith && saved.lettersEndWith && saved.lettersGivenOrder && saved.lettersConsecutive && saved.keepScores);
        // The file name is stored with its extension.
        Assert.Equal(new[] { "birds.ptp" }, saved.categoryFiles);

        // A score written into the file shows that loading brings that file's scores along.
        saved.AddScores("Alice").value = 7;
        using (var writer = File.CreateText("party.ptp.xml"))
            serializer.Serialize(writer, saved);
        // Everything is reset, so only the load can restore it.
        Letters.Text = "Q";
        foreach (var number in Numbers)
            SetValue(number, 1);
        foreach (var option in Options)
            Get<CheckBox>(Dlg, option).Checked = false;
        Categories.ClearSelected();

        Answering(() => Get<Button>(Dlg, "buttonLoadSettings").PerformClick(), fileName: Path.Combine(Dir, "party.ptp.xml"));
        Assert.Equal("XYZ", Letters.Text);
        Assert.Equal(new[] { 2, 3, 4, 5, 6, 7 }, Numbers.Select(n => (int) Get<NumericUpDown>(Dlg, n).Value));
        Assert.All(Options, option => Assert.True(Get<CheckBox>(Dlg, option).Checked));
        Assert.Equal(new[] { "birds" }, SelectedCategories);
        Assert.Equal("SCORES\r\nAlice         7", ScoresBox);
    }

    [Fact]
    public void LoadSettings_FromAnUnreadableFile_ShowsItsMessageAndLeavesTheForm()
    {
        // Not XML, so loading fails with a message mentioning XML and the form keeps its values.
        File.WriteAllText("bad.ptp.xml", "not a settings file");
        Start();
        Letters.Text = "XYZ";

        var messages = Answering(() => Get<Button>(Dlg, "buttonLoadSettings").PerformClick(), fileName: Path.Combine(Dir, "bad.ptp.xml"));

        Assert.Contains("XML", messages.Single());
        Assert.Equal("XYZ", Letters.Text);
    }

    [Fact]
    public void Exit_SavesTheFormAndCloses_AndTheNextStartRestoresIt()
    {
        WriteCategory("animals.ptp", "Cat");
        WriteCategory("birds.ptp.gz", "Owl");
        Start();
        Letters.Text = "XYZ";
        SetValue("ctlRoundTimeMax", 90);
        Check("optBeginWith");
        Categories.SetSelected(1, true);

        // Exit saves the form before closing, which the next Start reads back.
        Get<Button>(Dlg, "btnExit").PerformClick();
        Assert.True(Dlg.IsDisposed);

        Start();
        Assert.Equal("XYZ", Letters.Text);
        Assert.Equal(90, Get<NumericUpDown>(Dlg, "ctlRoundTimeMax").Value);
        Assert.True(Get<CheckBox>(Dlg, "optBeginWith").Checked);
        Assert.Equal(new[] { "birds" }, SelectedCategories);
    }

    [Fact]
    public void ScoresBox_CutsLongNames_AndClearScoresEmptiesItOnlyAfterConfirmation()
    {
        StartWithScores(new score { name = "Alexandra the Great", value = 1234 }, new score { name = "Bo", value = 5 });
        var clear = Get<Button>(Dlg, "buttonClearScores");
        // Each score line is 15 characters wide. A long name is cut to nine characters plus "…",
        // and the score is right-aligned: "Bo" plus 12 spaces plus "5".
        const string shown = "SCORES\r\nAlexandra… 1234\r\nBo            5";
        Assert.Equal(shown, ScoresBox);

        // "No" leaves the scores alone.
        Assert.Equal(new[] { "Clear scores?" }, Answering(() => clear.PerformClick(), "No"));
        Assert.Equal(shown, ScoresBox);

        Answering(() => clear.PerformClick(), "Yes");
        Assert.Equal("NO SCORES\r\nRECORDED.", ScoresBox);
        // With nothing left to clear, the button is disabled.
        Assert.False(clear.Enabled);
    }

    [Fact]
    public void Help_LooksForTheReadmeThatShipsBesideTheProgram()
    {
        Start();
        // readme.txt has to be copied beside the test assembly for this to hold.
        Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "readme.txt")));

        // Mono cannot shell-open a text file, so the program's own message shows.
        var messages = Answering(() => Get<Button>(Dlg, "btnHelp").PerformClick());
        Assert.All(messages, m => Assert.StartsWith("The file \"readme.txt\" could not be found.", m));
    }
}
