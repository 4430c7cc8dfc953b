/*
 * Settings screen for the game. It lists category files from the working directory, restores and
 * saves the options as XML, shows the letter counts and the score table, and on Play collects the
 * lines of the chosen category files for the game form. The form controls and the shared _settings
 * object are copied into each other in both directions: writeSettingsToFile() copies form to
 * object, and setSettingsToForm() copies object to form. The constructor fills the category list
 * before it reads the settings, so the saved selection has items to apply to.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Diagnostics;

namespace PassThePuzzle {
    public partial class SettingsDlg:Form {
        public SettingsDlg() {
            InitializeComponent();
            InitializeDefaultValues();
        }

        private const string _categoryFileExtension = ".ptp";
        /// <summary>
        /// Built from the plain extension, so it is ".ptp.gz". A name like "animals.ptp.gz" does
        /// not end with ".ptp", so FileListItem.ToString falls through to the second branch and
        /// shows "animals".
        /// </summary>
        private const string _categoryGzipFileExtension = _categoryFileExtension + ".gz";
        private const string _settingsFileExtension = ".ptp.xml";
        private const string _currentSettingsBasename = "settings";

        /// <summary>
        /// Stays null until a settings file is read or writeSettingsToFile() creates it. The Clear
        /// scores button is enabled only after ShowScores has found scores, which needs _settings
        /// to be non-null.
        /// </summary>
        private Settings _settings;

        /// <summary>
        /// Both are filled by readCategoryMembers and handed to the game form in buttonPlay_Click.
        /// </summary>
        private string _categoryNames;
        private string[] _categoryMembers;

        /// <summary>
        /// Total characters per score line: the name column, one space, and the score column.
        /// </summary>
        const int _showScoresWidth = 15;

        /// <summary>
        /// Item type for the category list, which displays ToString(). Filename is a bare name, so
        /// opening it relies on the working directory.
        /// </summary>
        private class FileListItem {
            public string Filename;
            public override string ToString() {
                if (Filename.EndsWith(_categoryFileExtension)) {
                    return Filename.Substring(0, Filename.Length - _categoryFileExtension.Length);
                } else if (Filename.EndsWith(_categoryGzipFileExtension)) {
                    return Filename.Substring(0, Filename.Length - _categoryGzipFileExtension.Length);
                } else {
                    return Filename;
                }
            }
        }

        /// <summary>
        /// If no saved settings exist, the designer defaults stay in place. showLetterDistribution
        /// then runs on whatever letters the combo box holds.
        /// </summary>
        private void InitializeDefaultValues() {
            refreshCategoryFiles();
            readSettingsFromFile();
            showLetterDistribution();
            ShowScores();
        }

        private void buttonLoadSettings_Click(object sender, EventArgs e) {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = "Load settings file";
            dialog.Filter = "Settings file|*" + _settingsFileExtension;
            dialog.InitialDirectory = ".";
            if (dialog.ShowDialog() == DialogResult.OK) {
                // Cuts the eight-character ".ptp.xml" because readSettingsFromFile appends it
                // again. For example, "C:\games\easy.ptp.xml" becomes "C:\games\easy".
                if (readSettingsFromFile(dialog.FileName.Substring(0, dialog.FileName.Length - _settingsFileExtension.Length))) {
                    setSettingsToForm();
                    ShowScores();
                }
            }
        }

        private void buttonSaveSettings_Click(object sender, EventArgs e) {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Title = "Save settings file";
            dialog.Filter = "Settings file|*" + _settingsFileExtension;
            dialog.InitialDirectory = ".";
            if (dialog.ShowDialog() == DialogResult.OK) {
                // Copies the form into _settings (saving the current settings file too), so the
                // chosen file gets what the form shows.
                writeSettingsToFile();
                writeSettingsToFile(dialog.FileName.Substring(0, dialog.FileName.Length - _settingsFileExtension.Length));
            }
        }

        /// <summary>
        /// Copies every option control into _settings and writes the result to the default
        /// "settings.ptp.xml". Scores are not touched here, so those already held in _settings are
        /// written back unchanged. Categories are stored as bare file names.
        /// </summary>
        private bool writeSettingsToFile() {
            if (_settings == null) {
                _settings = new Settings();
            }
            _settings.letters = comboBoxLetters.Text;
            _settings.puzzleSizeMin = (int)ctlPuzzleSizeMin.Value;
            _settings.puzzleSizeMax = (int)ctlPuzzleSizeMax.Value;
            _settings.roundTimeMin = (int)ctlRoundTimeMin.Value;
            _settings.roundTimeMax = (int)ctlRoundTimeMax.Value;
            _settings.solutionCountMin = (int)ctlSolutionsMin.Value;
            _settings.solutionCountMax = (int)ctlSolutionsMax.Value;
            _settings.showSolutionCount = optShowSolutionCount.Checked;
            _settings.lettersBeginWith = optBeginWith.Checked;
            _settings.lettersEndWith = optEndWith.Checked;
            _settings.lettersGivenOrder = optGivenOrder.Checked;
            _settings.lettersConsecutive = optConsecutive.Checked;
            _settings.keepScores = optKeepScores.Checked;
            _settings.categoryFiles = lstCategories.SelectedItems.Cast<FileListItem>().Select(item => item.Filename).ToArray();
            return writeSettingsToFile(_currentSettingsBasename);
        }

        /// <summary>
        /// Any error is shown in a message box and reported by returning false, so callers carry on
        /// either way.
        /// </summary>
        private bool writeSettingsToFile(string basename) {
            string filepath = basename + _settingsFileExtension;
            try {
                XmlSerializer serializer = new XmlSerializer(typeof(Settings));
                TextWriter writer = new StreamWriter(filepath);
                serializer.Serialize(writer, _settings);
                writer.Close();
                return true;
            } catch (Exception excep) {
                MessageBox.Show(excep.Message);
                return false;
            }
        }

        /// <summary>
        /// Reads the default settings file and, only if that succeeds, pushes the values into the
        /// controls.
        /// </summary>
        private bool readSettingsFromFile() {
            if (readSettingsFromFile(_currentSettingsBasename)) {
                setSettingsToForm();
                return true;
            } else {
                return false;
            }
        }

        /// <summary>
        /// A missing file returns false with no message, while a parse error shows one. In both
        /// cases _settings keeps its previous object, because it is assigned only after Deserialize
        /// succeeds.
        /// </summary>
        private bool readSettingsFromFile(string basename) {
            string filepath = basename + _settingsFileExtension;
            if (File.Exists(filepath)) {
                try {
                    XmlSerializer serializer = new XmlSerializer(typeof(Settings));
                    using (TextReader reader = new StreamReader(filepath)) {
                        _settings = (Settings)serializer.Deserialize(reader);
                    }
                    return true;
                } catch (Exception excep) {
                    MessageBox.Show(excep.Message);
                    return false;
                }
            } else
                return false;
        }

        /// <summary>
        /// Each saved number must lie within its control's Minimum and Maximum, for example 1 to 7
        /// letters or 1 to 999 seconds, or the Value setter throws. If categoryFiles is null, the
        /// current list selection is left as it is.
        /// </summary>
        private void setSettingsToForm() {
            comboBoxLetters.Text = _settings.letters;
            ctlPuzzleSizeMin.Value = _settings.puzzleSizeMin;
            ctlPuzzleSizeMax.Value = _settings.puzzleSizeMax;
            ctlRoundTimeMin.Value = _settings.roundTimeMin;
            ctlRoundTimeMax.Value = _settings.roundTimeMax;
            ctlSolutionsMin.Value = _settings.solutionCountMin;
            ctlSolutionsMax.Value = _settings.solutionCountMax;
            optShowSolutionCount.Checked = _settings.showSolutionCount;
            optBeginWith.Checked = _settings.lettersBeginWith;
            optEndWith.Checked = _settings.lettersEndWith;
            optGivenOrder.Checked = _settings.lettersGivenOrder;
            optConsecutive.Checked = _settings.lettersConsecutive;
            optKeepScores.Checked = _settings.keepScores;
            if (_settings.categoryFiles != null) {
                string[] items = lstCategories.Items.Cast<FileListItem>().Select(i => i.Filename).ToArray();
                // Every listed file is explicitly selected or deselected. Saved names with no
                // matching file are ignored.
                for (int i = 0; i < items.Length; i++) {
                    bool shown = false;
                    foreach (string categoryFile in _settings.categoryFiles) {
                        if (categoryFile.Equals(items[i])) {
                            shown = true;
                            break;
                        }
                    }
                    lstCategories.SetSelected(i, shown);
                }
            }
        }

        private void buttonExit_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Settings are written first so that _settings exists and matches the form before it goes
        /// to StartGame. The game form is shown before this dialog hides, so a window stays
        /// visible.
        /// </summary>
        private void buttonPlay_Click(object sender, EventArgs e) {
            writeSettingsToFile();
            readCategoryMembers();
            Program.gameform.Show();
            Hide();
            Program.gameform.StartGame(_settings, _categoryNames, _categoryMembers);
        }

        /// <summary>
        /// The scores are removed only from the in-memory settings. They reach disk at the next
        /// writeSettingsToFile(), for example on Play or when the form closes.
        /// </summary>
        private void buttonClearScores_Click(object sender, EventArgs e) {
            if (MessageBox.Show("Clear scores?", "Clear scores?", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                _settings.RemoveAllScores();
                ShowScores();
            }
        }

        /// <summary>
        /// Worked example: with scores 120 and 5, scoreLength is 3 and nameLength is 15 - 3 - 1 =
        /// 11. A 14-character name is cut to 10 characters plus "…", then padded to 11, so each
        /// line is 15 characters wide.
        /// </summary>
        public void ShowScores() {
            string text = "SCORES";
            string name;
            int nameLength = 0;
            int scoreLength = 0;
            if (_settings != null && _settings.scores != null && _settings.scores.Count > 0) {
                foreach (score s in _settings.scores) {
                    int slen = s.value.ToString().Length;
                    if (slen > scoreLength) {
                        scoreLength = slen;
                    }
                }
                nameLength = _showScoresWidth - scoreLength - 1;
                foreach (score s in _settings.scores) {
                    name = s.name;
                    if (name.Length > nameLength) {
                        name = name.Substring(0, nameLength - 1) + "…";
                    }
                    text += "\r\n" + name.PadRight(nameLength) + " " + s.value.ToString().PadLeft(scoreLength);
                }
                buttonClearScores.Enabled = true;
            } else {
                text = "NO SCORES\r\nRECORDED.";
                buttonClearScores.Enabled = false;
            }
            txtScores.Text = text;
        }

        /// <summary>
        /// Counts every character, case-sensitive and including non-letters such as '.'. For
        /// example, "AAB" gives "A:", Utils.nbsp, "2", a tab, then "B:", Utils.nbsp, "1" and a tab.
        /// </summary>
        private void showLetterDistribution() {
            Dictionary<char, int> freqs = new Dictionary<char, int>();
            string letters = comboBoxLetters.Text;
            string text = "";
            for (int i = 0; i < letters.Length; i++) {
                char c = letters[i];
                freqs[c] = (freqs.ContainsKey(c) ? freqs[c] : 0) + 1;
            }
            foreach (KeyValuePair<char, int> pair in freqs) {
                text = text + pair.Key + ":" + Utils.nbsp + pair.Value + "\t";
            }
            txtLetterDistribution.Text = text;
        }

        /// <summary>
        /// The designer wires this to both TextUpdate and TextChanged, so typing and code-set text
        /// both refresh the counts.
        /// </summary>
        private void comboBoxLetters_TextUpdate(object sender, EventArgs e) {
            showLetterDistribution();
        }

        /// <summary>
        /// Clearing the list drops any selection, so saved categories must be reapplied afterwards,
        /// as InitializeDefaultValues does. The sort key removes only the last extension, so
        /// "b.ptp" sorts as "b" and "b.ptp.gz" sorts as "b.ptp".
        /// </summary>
        private void refreshCategoryFiles() {
            lstCategories.Items.Clear();
            DirectoryInfo dirInfo = new DirectoryInfo(".");
            IEnumerable<FileInfo> files = dirInfo.GetFiles("*" + _categoryFileExtension).Concat(dirInfo.GetFiles("*" + _categoryGzipFileExtension));
            foreach (FileInfo f in files.OrderBy(f => Path.GetFileNameWithoutExtension(f.Name))) {
                lstCategories.Items.Add(new FileListItem() {
                    Filename = f.Name,
                });
            }
        }

        /// <summary>
        /// _categoryNames joins the display names, for example "animals, cities". Members are the
        /// lines of all selected files concatenated, duplicates kept. A file that fails to read
        /// shows a message and is skipped while the others are still read.
        /// </summary>
        private void readCategoryMembers() {
            _categoryNames = String.Join(", ", lstCategories.SelectedItems.Cast<FileListItem>().Select(i => i.ToString()).ToArray());
            List<string> categoryMembers = new List<string>();
            foreach (FileListItem i in lstCategories.SelectedItems) {
                if (i.Filename.EndsWith(_categoryGzipFileExtension)) {
                    try {
                        using (FileStream inputFileStream = File.Open(i.Filename, FileMode.Open, FileAccess.Read))
                        using (GZipStream gzipFileStream = new GZipStream(inputFileStream, CompressionMode.Decompress))
                        using (StreamReader reader = new StreamReader(gzipFileStream)) {
                            // Removing CR before splitting on LF handles both line-ending styles.
                            // Text ending in a newline, such as "a\nb\n", also gives a final empty
                            // entry.
                            categoryMembers.AddRange(reader.ReadToEnd().Replace("\r", "").Split('\n'));
                            reader.Close();
                            gzipFileStream.Close();
                            inputFileStream.Close();
                        }
                    } catch (Exception excep) {
                        MessageBox.Show(excep.Message);
                    }
                } else {
                    try {
                        categoryMembers.AddRange(File.ReadAllLines(i.Filename));
                    } catch (Exception excep) {
                        MessageBox.Show(excep.Message);
                    }
                }
            }
            _categoryMembers = categoryMembers.ToArray();
        }

        /// <summary>
        /// Closing always saves the form state as the current settings. Play only hides the dialog,
        /// so it does not pass through here.
        /// </summary>
        private void SettingsDlg_FormClosing(object sender, FormClosingEventArgs e) {
            writeSettingsToFile();
        }

        private void btnHelp_Click(object sender, EventArgs e) {
            try {
                // The readme is looked up next to the executable, not in the working directory
                // that category and settings files use.
                Process.Start(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "readme.txt"));
            } catch (System.ComponentModel.Win32Exception) {
                MessageBox.Show("The file \"readme.txt\" could not be found. Ensure that the file is located in the same folder as the program and try again.");
            }
        }
    }
}
