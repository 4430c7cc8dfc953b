using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;
using PassThePuzzle;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test runs in a new temporary working directory holding the boom picture, as the
/// program's output folder does, and starts the forms the way Program.Main does.
/// </summary>
public abstract class FormTest : IDisposable
{
    /// <summary>
    /// Restored in Dispose.
    /// </summary>
    private readonly string _oldDirectory = Environment.CurrentDirectory;
    /// <summary>
    /// A fresh directory per test, so settings and category files from one test never reach
    /// another.
    /// </summary>
    protected readonly string Dir = Path.Combine(Path.GetTempPath(), "ptp-test-" + Guid.NewGuid().ToString("N"));
    protected FMOD.System Sound;

    protected FormTest()
    {
        Directory.CreateDirectory(Dir);
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ptp_boom.gif"), Path.Combine(Dir, "ptp_boom.gif"));
        // The program uses relative paths, so the working directory is switched only after the
        // picture is copied.
        Environment.CurrentDirectory = Dir;
    }

    /// <summary>
    /// These are static fields shared by all forms, which is why tests run one at a time.
    /// </summary>
    protected SettingsDlg Dlg => Program.settingsDlg;
    protected Gameform Game => Program.gameform;

    protected void Start()
    {
        Sound = new FMOD.System();
        Program.gameform = new Gameform(Sound);
        Program.settingsDlg = new SettingsDlg();
        Dlg.Show();
        Pump();
    }

    /// <summary>Starts once to write the default settings file, puts the scores in it and starts again.</summary>
    protected void StartWithScores(params score[] scores)
    {
        Start();
        Dlg.Close();
        var serializer = new XmlSerializer(typeof(Settings));
        Settings settings;
        using (var reader = File.OpenText("settings.ptp.xml"))
            settings = (Settings) serializer.Deserialize(reader);
        // Replaces whatever scores the file held.
        settings.scores = scores.ToList();
        using (var writer = File.CreateText("settings.ptp.xml"))
            serializer.Serialize(writer, settings);
        Start();
    }

    protected void SetValue(string control, int value) => Get<NumericUpDown>(Dlg, control).Value = value;

    protected void Check(string control) => Get<CheckBox>(Dlg, control).Checked = true;

    /// <summary>Types the letters, selects just the named categories and clicks Play.</summary>
    protected void Play(string letters, params string[] categories)
    {
        Get<ComboBox>(Dlg, "comboBoxLetters").Text = letters;
        var list = Get<ListBox>(Dlg, "lstCategories");
        // Every other category is deselected; names not in the list are ignored.
        for (int i = 0; i < list.Items.Count; i++)
            list.SetSelected(i, categories.Contains(list.Items[i].ToString()));
        Get<Button>(Dlg, "buttonPlay").PerformClick();
        Pump();
    }

    public void Dispose()
    {
        // A copy, because disposing a form removes it from OpenForms during the loop.
        foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
            f.Dispose();
        // Restored before the delete, so the directory is no longer the current one.
        Environment.CurrentDirectory = _oldDirectory;
        Directory.Delete(Dir, true);
    }

    protected void WriteCategory(string fileName, params string[] lines)
    {
        var text = string.Join("\n", lines);
        // Compressed for ".gz" names, so both kinds of category file are read.
        if (fileName.EndsWith(".gz"))
            using (var gz = new GZipStream(File.Create(fileName), CompressionMode.Compress))
            using (var writer = new StreamWriter(gz))
                writer.Write(text);
        else
            File.WriteAllText(fileName, text);
    }

    protected static T Get<T>(object o, string name)
    {
        // Only private instance fields are found; a wrong name leaves field null and throws.
        var field = o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
        return (T) field.GetValue(o);
    }

    protected static void Set(object o, string name, object value) =>
        o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);

    protected static object Call(object o, string name, params object[] args) =>
        o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance, null, args.Select(a => a.GetType()).ToArray(), null).Invoke(o, args);

    protected string State => Get<object>(Game, "_gameState").ToString();

    /// <summary>A key press as Windows Forms routes it: the form first (KeyPreview), then the focused control.</summary>
    protected void Press(Keys key, Control focused = null)
    {
        var e = new KeyEventArgs(key);
        // OnKeyDown is protected, so it is called through reflection.
        var onKeyDown = typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
        onKeyDown.Invoke(Game, new object[] { e });
        // Once the form handles the key, it does not reach the focused control.
        if (!e.Handled && focused != null)
            onKeyDown.Invoke(focused, new object[] { e });
        Pump();
    }

    protected static void Pump(int milliseconds = 50)
    {
        // DoEvents runs at least once, even for zero milliseconds.
        var end = DateTime.Now.AddMilliseconds(milliseconds);
        do
        {
            Application.DoEvents();
            Thread.Sleep(5);
        } while (DateTime.Now < end);
    }

    protected static void PumpUntil(Func<bool> done, int seconds = 10)
    {
        var end = DateTime.Now.AddSeconds(seconds);
        while (!done() && DateTime.Now < end)
            Pump(10);
        // Checked again, so a timeout fails the test instead of passing silently.
        Assert.True(done(), "timed out");
    }

    /// <summary>
    /// Runs an action and answers each modal dialog that it opens: a file dialog gets the file
    /// name, a message box the button. Returns the texts of the message boxes.
    /// </summary>
    protected static List<string> Answering(Action action, string button = "OK", string fileName = null)
    {
        var messages = new List<string>();
        var answered = new HashSet<Form>();
        // A Windows Forms timer ticks inside the message loop of a modal dialog, so it can answer
        // while action is blocked.
        var timer = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += (s, e) =>
        {
            // answered.Add lets each dialog be handled once; the copy is needed because clicking
            // closes dialogs.
            foreach (var dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && answered.Add(f)).ToArray())
            {
                // A file dialog is recognised by its empty name combo box.
                var nameBox = dialog.Controls.OfType<ComboBox>().FirstOrDefault(c => c.Text == "");
                if (nameBox != null)
                {
                    nameBox.Text = fileName;
                    ((Button) dialog.AcceptButton).PerformClick();
                    continue;
                }
                // The text is read from the message box form's private msgbox_text field.
                messages.Add((string) dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog));
                dialog.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
            }
        };
        timer.Start();
        try
        {
            action();
        }
        finally
        {
            // Disposing stops the timer, so dialogs opened later are not answered.
            timer.Dispose();
        }
        return messages;
    }
}
